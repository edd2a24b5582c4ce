/*
 * Stand-in for the Google Mobile Ads types that the ad-loader client interface names. No ad service
 * is reachable: a request carries nothing and no ad is ever loaded.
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
}
