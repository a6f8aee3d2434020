using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// Joins the game to the ad service: a bottom banner, hidden until show(). One instance lasts
/// across scene loads.
/// </summary>
public class AdMobManager : MonoBehaviour
{
	public static AdMobManager instance;

	public string adUnitId;

	BannerView bannerView;

	void Awake()
	{
		if (instance != null)
		{
			Destroy(gameObject);
			return;
		}
		instance = this;
		DontDestroyOnLoad(gameObject);
		bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd(new AdRequest.Builder().Build());
		bannerView.Hide();
	}

	public void show()
	{
		bannerView.Show();
	}

	public void hide()
	{
		bannerView.Hide();
	}
}
