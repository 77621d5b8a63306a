/*
 * Sets up banner ads and an ad mediation service when the "NoAds" pref is 0, then shows a video or
 * interstitial on request once enough time has passed since the last one. A repeating call started
 * in Start raises the static adsCount once per second. AdsShow and AdsImmediate compare that count
 * with a threshold, prefer a ready video over a ready interstitial, and reset both the counter and
 * the used ready flag after showing. Load callbacks set the static ready flags and retry on
 * failure, and finish callbacks request the next ad, so this state is shared across all Ads
 * instances.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Ads : MonoBehaviour
{
	public GoogleMobileAdBanner banner;

	public GoogleMobileAdBanner bannerGame;

	public static bool IsInterstisialsAdReady = false;

	public static bool IsVideoReady;

	/// <summary>
	/// Ticks since the last shown ad, one per second. For example, after 101 ticks AdsShow passes
	/// its check, and AdsImmediate passes after 26.
	/// </summary>
	private static int adsCount;

	private void Awake()
	{
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
	}

	private void Start()
	{
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			SA_Singleton<AdMediation>.Instance.Init();
			// The top banner shows as soon as it loads, while the bottom one is created hidden.
			banner = GoogleMobileAd.CreateAdBanner(TextAnchor.UpperLeft, GADBannerSize.SMART_BANNER);
			bannerGame = GoogleMobileAd.CreateAdBanner(TextAnchor.LowerLeft, GADBannerSize.SMART_BANNER);
			banner.ShowOnLoad = true;
			bannerGame.ShowOnLoad = false;
			SA_Singleton<AdMediation>.Instance.LoadVideo();
			SA_Singleton<AdMediation>.Instance.LoadInterstitial();
			InvokeRepeating("AdsCount", 0f, 1f);
			SA_Singleton<AdMediation>.Instance.OnInterstitialLoadComplete += OnInterstisialsLoaded;
			SA_Singleton<AdMediation>.Instance.OnInterstitialFinished += OnInterstisialsFinish;
			SA_Singleton<AdMediation>.Instance.OnVideoFinished += OnVideoFinish;
			SA_Singleton<AdMediation>.Instance.OnVideoLoadComplete += OnVideoLoaded;
		}
	}

	private void OnApplicationPause(bool paused)
	{
		// Runs only on resume, needs the TimeDiff pref above 300 and ads enabled, and leaves
		// adsCount and the ready flags untouched.
		if (!paused && PlayerPrefs.GetFloat("TimeDiff") > 300f && PlayerPrefs.GetInt("NoAds") == 0)
		{
			GoogleMobileAd.StartInterstitialAd();
		}
	}

	public void AdsShow()
	{
		// Also requires "TutoGame" equal to 1, so no ads appear before the tutorial is done.
		if (PlayerPrefs.GetInt("NoAds") != 0 || PlayerPrefs.GetInt("TutoGame") != 1)
		{
			return;
		}
		// A ready video takes priority over an interstitial. The count must be strictly above 100,
		// so 100 ticks is not enough.
		if (IsVideoReady && adsCount > 100)
		{
			SA_Singleton<AdMediation>.Instance.ShowVideo();
			adsCount = 0;
			IsVideoReady = false;
		}
		else
		{
			// For example, if an interstitial is ready but adsCount is exactly 100, the method
			// returns and nothing is shown.
			if (!IsInterstisialsAdReady || adsCount <= 100)
			{
				return;
			}
			SA_Singleton<AdMediation>.Instance.ShowInterstitial();
			adsCount = 0;
			IsInterstisialsAdReady = false;
		}
	}

	/// <summary>
	/// Same as AdsShow but with a 25-second threshold and no "TutoGame" check.
	/// </summary>
	public void AdsImmediate()
	{
		if (PlayerPrefs.GetInt("NoAds") != 0)
		{
			return;
		}
		if (IsVideoReady && adsCount > 25)
		{
			SA_Singleton<AdMediation>.Instance.ShowVideo();
			adsCount = 0;
			IsVideoReady = false;
		}
		else
		{
			if (!IsInterstisialsAdReady || adsCount <= 25)
			{
				return;
			}
			SA_Singleton<AdMediation>.Instance.ShowInterstitial();
			adsCount = 0;
			IsInterstisialsAdReady = false;
		}
	}

	private static void OnInterstisialsLoaded()
	{
		IsInterstisialsAdReady = true;
	}

	private void OnInterstisialsOpen()
	{
		IsInterstisialsAdReady = false;
		GoogleMobileAd.LoadInterstitialAd();
		adsCount = 0;
	}

	private void AdsCount()
	{
		adsCount++;
	}

	/// <summary>
	/// Both branches request a new interstitial, so the next one loads whatever the result was.
	/// </summary>
	private static void OnInterstisialsFinish(M_InterstitialFinishResult res)
	{
		if (res.IsSucceeded)
		{
			SA_Singleton<AdMediation>.Instance.LoadInterstitial();
		}
		else
		{
			SA_Singleton<AdMediation>.Instance.LoadInterstitial();
		}
	}

	private static void OnVideoFinish(M_VideoFinishResult res)
	{
		if (res.IsSucceeded)
		{
			SA_Singleton<AdMediation>.Instance.LoadVideo();
		}
		else
		{
			SA_Singleton<AdMediation>.Instance.LoadVideo();
		}
	}

	/// <summary>
	/// A failed load clears the flag and requests another load at once, so retries continue until a
	/// load succeeds.
	/// </summary>
	private static void OnInterstisialsLoaded(M_InterstitialLoadResult res)
	{
		if (res.IsSucceeded)
		{
			IsInterstisialsAdReady = true;
		}
		else
		{
			IsInterstisialsAdReady = false;
			SA_Singleton<AdMediation>.Instance.LoadInterstitial();
		}
	}

	/// <summary>
	/// Mirrors the interstitial load handler for video: a success marks it ready, and a failure
	/// retries immediately.
	/// </summary>
	private void OnVideoLoaded(M_VideoLoadResult res)
	{
		if (res.IsSucceeded)
		{
			IsVideoReady = true;
		}
		else
		{
			IsVideoReady = false;
			SA_Singleton<AdMediation>.Instance.LoadVideo();
		}
	}
}
