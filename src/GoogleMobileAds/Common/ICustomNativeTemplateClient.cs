/*
 * Reads a custom native ad's template id, its text, image bytes and asset names by key, and
 * reports clicks and impressions.
 */
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
	public interface ICustomNativeTemplateClient
	{
		string GetTemplateId();

		byte[] GetImageByteArray(string key);

		List<string> GetAvailableAssetNames();

		string GetText(string key);

		void PerformClick(string assetName);

		void RecordImpression();
	}
}
