/*
 * Video() only records a request. Update picks the request up on the next frame and shows a Unity
 * Ads rewarded video, and adsShowing blocks a second show until the callback runs.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdsUnity : MonoBehaviour
{
	private bool adsShowing;

	internal int Button;

	public void Video()
	{
		Button = 1;
	}

	private void Update()
	{
		if (Button == 1 && !adsShowing)
		{
			adsShowing = true;
			Button = 0;
			Advertisement.Show("rewardedVideoZone", new ShowOptions
			{
				resultCallback = delegate(ShowResult result)
				{
					adsShowing = false;
					switch (result)
					{
					case ShowResult.Failed:
						break;
					case ShowResult.Skipped:
						break;
					// Only a fully watched video adds 75 to the stored Coins, while failed and
					// skipped results give nothing.
					case ShowResult.Finished:
						PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 75);
						break;
					}
				}
			});
		}
	}
}
