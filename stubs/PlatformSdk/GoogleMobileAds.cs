/*
 * Stand-in for the Google Mobile Ads types that the ad-loader client interface names, and the
 * rewarded video ad. No ad service is reachable: a request carries nothing, no ad is ever loaded
 * (each load is answered by OnAdFailedToLoad), so none is shown and none rewards the player.
 */
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class RewardBasedVideoAd
    {
        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();

        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        public event EventHandler<EventArgs> OnAdRewarded;

        public bool IsLoaded()
        {
            return false;
        }

        public void LoadAd(AdRequest request, string adUnitId)
        {
            if (OnAdFailedToLoad != null) OnAdFailedToLoad(this, new AdFailedToLoadEventArgs());
        }

        /// <summary>Shows the loaded ad; with none loaded nothing is shown.</summary>
        public void Show()
        {
        }
    }
}
