/*
 * Handles UI button clicks for moving between scenes and toggling menus, ads, lights and sound.
 * Start must run first, because it fills the static banner and modifiers fields that nearly every
 * handler uses without a null check. Most handlers load a scene, show or hide banners only while
 * the "NoAds" pref is 0, and set all eight BesoinsModifier flags as a group for that destination.
 * Bathroom, Light and Game also read the "BarToilet" and "BarSleep" prefs to choose flags or to
 * refuse the action.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Loader : MonoBehaviour 
{

	//Click event
	public static int gameButton;
	
	/// <summary>
	/// Both fields are static, so every Loader shares them; each Loader's Start overwrites them,
	/// and they stay null until the first Start runs.
	/// </summary>
	public static Ads banner;
	public static BesoinsModifier modifiers = null;

	void Start () 
	{
		Application.targetFrameRate = 40;
		// If no object named "Instance" exists, Find returns null and this line throws, leaving
		// both fields unset.
		modifiers = GameObject.Find("Instance").GetComponent<BesoinsModifier>();
		banner =  GameObject.Find("Instance").GetComponent<Ads>();

		// In these four scenes the photo button is not null-checked, so it must exist there; in
		// other scenes it is pushed far off screen rather than deactivated.
		if (SceneManager.GetActiveScene().name == "Accueil"
		|| SceneManager.GetActiveScene().name == "Bathroom"
		|| SceneManager.GetActiveScene().name == "Room"
		|| SceneManager.GetActiveScene().name == "Kitchen")
		{
			GameObject.Find("Button - Photo").GetComponent<Transform>().localPosition = new Vector3(0,0,0);
		}
		else if(GameObject.Find("Button - Photo") != null)
		{
			GameObject.Find("Button - Photo").GetComponent<Transform>().localPosition = new Vector3(100000,100000,0);
		}
	}

	//Quit
	public void MenuQuit()
	{
		// Every child of the quit menu is hidden, then time resumes unless a pause menu exists.
		GameObject menuQuit = GameObject.Find("Menu - Quit");
		foreach(Transform child in menuQuit.transform)
		{
			child.gameObject.SetActive(false);
		}
		if(GameObject.Find("Menu - Pause") == null)
		{
			Time.timeScale = 1;
		}
		else
		{
			GameObject menuPause = GameObject.Find("Menu - Pause");
			// Each child overwrites timeScale, so only the last child's active state counts;
			// children [active, inactive] give 1. A pause menu with no children leaves timeScale
			// unchanged.
			foreach (Transform child in menuPause.transform)
			{
				if(child.gameObject.activeSelf)
				{
					Time.timeScale = 0;
				}
				else
				{
					Time.timeScale = 1;
				}		
			}
		}
	}

	//POPUP
	public void PopUpExit()
	{
		// Outside "Oeuf" this only sets the pop-up's Exit field; in "Oeuf" it returns to "Accueil"
		// instead.
		if (SceneManager.GetActiveScene().name != "Oeuf")
		{
			PopUp popup = GameObject.Find("Menu - Pop Up").GetComponent<PopUp>();
			popup.Exit = 1;
		}
		else
		{
			SceneManager.LoadScene("Accueil");
		}
	}

	public void PopUpExitIAP()
	{
		PopUpIAP popupIap = GameObject.Find("Menu - Pop Up IAP").GetComponent<PopUpIAP>();
		popupIap.ExitIAP = 1;
	}

	public void PopUpStats()
	{
		// Additive mode keeps the current scene loaded beneath the stats scene.
		SceneManager.LoadScene("PopUpStats",LoadSceneMode.Additive);
	}


	//pop up IAP
	public void PopUpIAP()
	{
		GameObject menuMoney = GameObject.Find("Menu - Money");
		foreach(Transform child in menuMoney.transform)
		{
			child.gameObject.SetActive(true);	
		}	

		// When "FBIAP" is 1, the video background is moved to x = -2000, out of view.
		if(PlayerPrefs.GetInt("FBIAP")==1)
		{
			GameObject.Find("Sprite - videoFB Bg").GetComponent<Transform>().localPosition = new Vector3(-2000,0,0);
		}

	}

	//home loader
	public void Accueil()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so ads show until "NoAds" is saved as
		// nonzero.
		if(PlayerPrefs.GetInt("NoAds")==0)
		{
			banner.banner.Show();
			banner.bannerGame.Hide();
			banner.AdsShow();
		}

		// A single-mode LoadScene takes effect on the next frame, so the flags set below are in
		// place before the new scene starts.
		SceneManager.LoadScene("Accueil");

		modifiers.sleepPlus = 0;
		modifiers.sleepMin = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 0;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 0;
	}

	//bathroom loader
	public void Bathroom()
	{
		if(PlayerPrefs.GetInt("NoAds")==0)
		{
			banner.banner.Show();
			banner.AdsShow();
		}

		SceneManager.LoadScene("Bathroom");

		// A missing key reads as 0, which turns toiletPlus on. With BarToilet 0.5 only toiletPlus
		// is 1; at 0.85 all flags are 0.
		if(PlayerPrefs.GetFloat("BarToilet") < 0.8f)
		{
			modifiers.sleepMin = 0;
			modifiers.sleepPlus = 0;
			modifiers.joyMin = 0;
			modifiers.joyPlus = 0;
			modifiers.toiletPlus = 1;
			modifiers.toiletMin = 0;
			modifiers.hungerPlus = 0;
			modifiers.hungerMin = 0;
		}
		else
		{
			modifiers.sleepMin = 0;
			modifiers.sleepPlus = 0;
			modifiers.joyMin = 0;
			modifiers.joyPlus = 0;
			modifiers.toiletPlus = 0;
			modifiers.toiletMin = 0;
			modifiers.hungerPlus = 0;
			modifiers.hungerMin = 0;
		}
	}

	//bath loader
	public void Bath()
	{
		// No scene loads here. While toiletPlus is 1, the call does nothing; otherwise joyPlus
		// becomes the only flag set.
		if(modifiers.toiletPlus == 0)
		{
			modifiers.sleepMin = 0;
			modifiers.sleepPlus = 0;
			modifiers.joyMin = 0;
			modifiers.joyPlus = 1;
			modifiers.toiletPlus = 0;
			modifiers.toiletMin = 0;
			modifiers.hungerPlus = 0;
			modifiers.hungerMin = 0;

		}
	}

	//clothes loader
	public void Clothes()
	{
		if(PlayerPrefs.GetInt("NoAds")==0)
		{
			banner.banner.Hide();
			banner.AdsShow();
		}

		SceneManager.LoadScene("Clothes");

		// Clothes and the four Deco loaders share this pattern: sleepMin, joyPlus and hungerMin
		// set to 1, and the main banner hidden.
		modifiers.sleepMin = 1;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 1;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 1;
	}

	//deco accueil loader
	public void DecoAccueil()
	{
		if(PlayerPrefs.GetInt("NoAds")==0)
		{
			banner.banner.Hide();
			banner.AdsShow();
		}

		SceneManager.LoadScene("DecoAccueil");

		modifiers.sleepMin = 1;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 1;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 1;
	}

	//deco Sdb loader
	public void DecoBathroom()
	{
		if(PlayerPrefs.GetInt("NoAds")==0)
		{
			banner.banner.Hide();
			banner.AdsShow();
		}
		SceneManager.LoadScene("DecoBathroom");

		modifiers.sleepMin = 1;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 1;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 1;
	}

	//deco cuisine loader
	public void DecoKitchen()
	{
		if(PlayerPrefs.GetInt("NoAds")==0)
		{
			banner.banner.Hide();
			banner.AdsShow();
		}

		SceneManager.LoadScene("DecoKitchen");

		modifiers.sleepMin = 1;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 1;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 1;
	}

	//deco chambre loader
	public void DecoRoom()
	{
		if(PlayerPrefs.GetInt("NoAds")==0)
		{
			banner.banner.Hide();
			banner.AdsShow();
		}

		SceneManager.LoadScene("DecoRoom");

		modifiers.sleepMin = 1;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 1;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 1;
	}

	//kitchen loader
	public void Kitchen()
	{
		if(PlayerPrefs.GetInt("NoAds")==0)
		{
			banner.banner.Show();
			banner.AdsShow();
		}

		modifiers.sleepMin = 0;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 0;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 0;

		SceneManager.LoadScene("Kitchen");
	}

	//market loader
	public void Market()
	{
		if(PlayerPrefs.GetInt("NoAds")==0)
		{
			banner.banner.Hide();
			banner.AdsShow();
		}

		SceneManager.LoadScene("Market");
		modifiers.sleepMin = 0;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 0;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 0;
	}

	//market section loader
	public void MarketCook()
	{
		// The market sections load on top of the current scene and, unlike Market, leave the ads
		// unchanged.
		SceneManager.LoadScene("MarketCook",LoadSceneMode.Additive);
		modifiers.sleepMin = 0;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 0;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 0;
	}
	//market section loader
	public void MarketDrink()
	{
		SceneManager.LoadScene("MarketDrink",LoadSceneMode.Additive);
		modifiers.sleepMin = 0;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 0;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 0;
	}
	//market section loader
	public void MarketMagic()
	{
		SceneManager.LoadScene("MarketMagic",LoadSceneMode.Additive);
		modifiers.sleepMin = 0;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 0;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 0;
	}
	//market section loader
	public void MarketMeat()
	{
		SceneManager.LoadScene("MarketMeat",LoadSceneMode.Additive);
		modifiers.sleepMin = 0;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 0;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 0;
	}
	//market section loader
	public void MarketDessert()
	{
		SceneManager.LoadScene("MarketDessert",LoadSceneMode.Additive);
		modifiers.sleepMin = 0;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 0;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 0;
	}
	//market section loader
	public void MarketDish()
	{
		SceneManager.LoadScene("MarketDish",LoadSceneMode.Additive);
		modifiers.sleepMin = 0;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 0;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 0;
	}
	//market section loader
	public void MarketFruit()
	{
		SceneManager.LoadScene("MarketFruit",LoadSceneMode.Additive);
		modifiers.sleepMin = 0;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 0;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 0;
	} 

	public void Cook()
	{
		// Cook neither touches the ads nor checks any bar, and sets joyPlus and hungerPlus.
		SceneManager.LoadScene("Cook");
		modifiers.sleepMin = 0;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 1;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 1;
		modifiers.hungerMin = 0;
	}


	//room loader
	public void Room()
	{
		if(PlayerPrefs.GetInt("NoAds")==0)
		{
			banner.banner.Show();
			banner.AdsShow();
		}

		SceneManager.LoadScene("Room");
		
		modifiers.sleepMin = 0;
		modifiers.sleepPlus = 0;
		modifiers.joyMin = 0;
		modifiers.joyPlus = 0;
		modifiers.toiletPlus = 0;
		modifiers.toiletMin = 0;
		modifiers.hungerPlus = 0;
		modifiers.hungerMin = 0;
	}

	public void Light()
	{
		AudioSource music = GameObject.Find("Button - Light").GetComponent<AudioSource>();
		// Turning on needs sleepPlus 0, BarSleep below 0.7 and BarToilet above 0.3; the 0.99 test
		// always passes once BarSleep is below 0.7. With BarSleep 0.5 and BarToilet 0.2, nothing
		// happens.
		if(PlayerPrefs.GetFloat("BarSleep") < 0.7f && modifiers.sleepPlus == 0)
		{
			if(PlayerPrefs.GetFloat("BarToilet") > 0.3f && PlayerPrefs.GetFloat("BarSleep") < 0.99f)
			{
				music.Play();
				// Switching on plays the button's sound, triggers AdsImmediate, and sets
				// sleepPlus, joyMin and hungerMin.
				banner.AdsImmediate();
				modifiers.sleepMin = 0;
				modifiers.sleepPlus = 1;
				modifiers.joyMin = 1;
				modifiers.joyPlus = 0;
				modifiers.toiletPlus = 0;
				modifiers.toiletMin = 0;
				modifiers.hungerPlus = 0;
				modifiers.hungerMin = 1;
			}
		}
		else if (modifiers.sleepPlus == 1)
		{
			music.Stop();
			modifiers.sleepMin = 0;
			modifiers.sleepPlus = 0;
			modifiers.joyMin = 0;
			modifiers.joyPlus = 0;
			modifiers.toiletPlus = 0;
			modifiers.toiletMin = 0;
			modifiers.hungerPlus = 0;
			modifiers.hungerMin = 0;
		}
	}

	//game loader
	public void Game()
	{
		// Time is resumed and gameButton set even when the bar check below blocks loading.
		Time.timeScale = 1;
		gameButton = 1;

		// Both bars must exceed 0.3; at BarSleep 0.3 exactly, the game does not load.
		if(PlayerPrefs.GetFloat("BarToilet") > 0.3f && PlayerPrefs.GetFloat("BarSleep") > 0.3f)
		{
			if(PlayerPrefs.GetInt("NoAds")==0)
			{
				banner.bannerGame.Hide();
				banner.banner.Hide();
				banner.AdsShow();
			}

			modifiers.joyPlus = 0;
			modifiers.joyMin = 0;
			modifiers.toiletPlus = 0; 
			modifiers.toiletMin = 0;
			modifiers.sleepPlus = 0;
			modifiers.sleepMin = 0;
			modifiers.hungerMin = 0;
			modifiers.hungerPlus = 0;
			SceneManager.LoadScene("Game");
		}
	}


	public void Mute()
	{
		GameObject muteButton = GameObject.Find("Button - Mute");
		UIToggle muteScript = muteButton.GetComponent<UIToggle>();

		// Exactly one branch runs: a true toggle pauses all audio and stores "Mute" as 0, a false
		// one resumes audio and stores 1.
		if(muteScript.value)
		{
			AudioListener.pause = true;
			PlayerPrefs.SetInt("Mute",0);
		}
		if(!muteScript.value)
		{
			AudioListener.pause = false;
			PlayerPrefs.SetInt("Mute",1);
		}
	}
}
