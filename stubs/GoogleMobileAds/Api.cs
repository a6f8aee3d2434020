// Stand-in for the Google Mobile Ads Unity plugin: the banner calls the game makes. It asks no
// network and shows no ad; it keeps whether the banner is shown and logs each change.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public enum AdPosition { Bottom }

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class BannerView
	{
		readonly string adUnitId;
		bool shown;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
		}

		// A loaded banner shows itself.
		public void LoadAd(AdRequest request) { Show(); }

		public void Show() { Set(true); }

		public void Hide() { Set(false); }

		void Set(bool show)
		{
			if (shown != show) Debug.Log("Banner " + adUnitId + (show ? " shown" : " hidden"));
			shown = show;
		}
	}
}
