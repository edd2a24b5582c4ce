/*
 * Native ad kinds for the ads API; CustomTemplate is the only one.
 */
namespace GoogleMobileAds.Api
{
	public enum NativeAdType
	{
		CustomTemplate
	}
}
