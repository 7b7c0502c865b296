using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Loads and shows an interstitial ad when the scene starts,
/// unless ads have been unlocked in the player's profile.
/// </summary>
public class AdMobBannerInterstitial : MonoBehaviour
{
	// Use this for initialization
	void Awake ()
	{
		// initialize admob ad
		if (!GoogleMobileAd.IsInited)
		{
			GoogleMobileAd.Init();
		}
	}
	
	void Start ()
	{
		LoadBanner();
		ShowBanner();
	}
	
	public void LoadBanner()
	{
		GoogleMobileAd.LoadInterstitialAd();
	}
	
	public void ShowBanner()
	{
		// The ad is shown only while the Profile object is active and its profile has not unlocked
		// ads.
		GameObject profile = GameObject.Find("Profile");
		if (profile != null && profile.activeInHierarchy && !profile.GetComponent<CProfile>().getUnlockedPubli())
			GoogleMobileAd.ShowInterstitialAd();
	}
	
	public string sceneBannerId
	{
		get
		{
			// Scene "Level1" with object "Player" gives "Level1_Player".
			return SceneManager.GetActiveScene().name + "_" + gameObject.name;
		}
	}
}
