/*
 * Handles the UI buttons for changing scenes, starting minigames, sharing a photo and quitting,
 * and holds static fields that other scripts use. Start must run first: it fills modifiers, banner
 * and son from the "Instance" and "Loader" objects, finds the quit menu and subscribes to the
 * launch notification id. Each minigame loader adds one to the saved "Ad" counter when ads are on,
 * sets four need modifiers to 1 and loads its scene, and Back can zero all eight again. Escape
 * opens a quit menu. Pausing or quitting schedules local reminders, and resuming cancels them.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using System;

public class LoaderInGame : MonoBehaviour {
	/// <summary>
	/// Static so that GameOver and other scripts can reach it without an instance. Like gameOver,
	/// it is assigned in Start only when the scene has a "Game Over" object.
	/// </summary>
	public static AudioSource clip;
//Transform
	private Transform gamesButton;
	private Transform pictureShare;
	private Transform photoButton;
	private Transform frame;
	public static int gameButton;
	private Transform quit;

//Share
	Texture2D picture;

//Modifiers
	Transform ball;
	/// <summary>
	/// These statics are overwritten by each instance's Start, so static callers see whatever the
	/// most recent instance found.
	/// </summary>
	public static Ads banner;
	public static BesoinsModifier modifiers;

//end gameOver
	public static Transform gameOver;

//Notification
	int addTime;
 
	void Awake(){
	}
	void Start(){
		modifiers = GameObject.Find("Instance").GetComponent<BesoinsModifier>();
		banner = GameObject.Find("Instance").GetComponent<Ads>();
		son = GameObject.Find("Loader").GetComponent<Sound>();

		if(GameObject.Find("Game Over") != null){
			clip = GameObject.Find("Games").GetComponent<AudioSource>();
			gameOver = GameObject.Find("Game Over").GetComponent<Transform>();
		}
		quit = GameObject.Find("Quit").GetComponent<Transform>();

//Notification Init
		AndroidNotificationManager.instance.CancelAllLocalNotifications();
		// The handler is subscribed before the id is requested, so it is already attached when the
		// id arrives.
		AndroidNotificationManager.instance.OnNotificationIdLoaded += OnNotificationIdLoaded;
		AndroidNotificationManager.instance.LocadAppLaunchNotificationId();

		
	}
//Back to Room
	public void Back(){
		// The ad calls run only when "NoAds" is 0, which PlayerPrefs also returns for a key that
		// was never saved.
		if (PlayerPrefs.GetInt("NoAds") == 0){
			banner.bannerGame.Hide();
			banner.banner.Hide();
			banner.AdsShow();
		}
		Time.timeScale = 1;
		gameButton = 1;
		// The "Game" scene is loaded, and all eight rates are zeroed, only when both the toilet
		// and sleep bars are above 0.3. Otherwise Back only restores time and sets the flag, and
		// the current scene stays loaded.
		if(PlayerPrefs.GetFloat("BarToilet") > 0.3f && PlayerPrefs.GetFloat("BarSleep") > 0.3f){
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

//Quit Scene
	public void MenuQuit(){
		GameObject menuQuit = GameObject.Find("Menu - Quit");
		// Only the children are deactivated, so "Menu - Quit" itself stays active and
		// GameObject.Find can still locate it by name.
		foreach (Transform child in menuQuit.transform){
			child.gameObject.SetActive(false);
		}
		Time.timeScale = 1;
	}


//PopUpIAP
	public void PopUpIAPExit(){
		GameObject menuMoney = GameObject.Find("Menu - Money");
		foreach (Transform child in menuMoney.transform){
			child.gameObject.SetActive(false);
		}
	}
	public void ResetUI(){
		Time.timeScale = 1;
	}
//Art Gallery 
	public void PictureQuit(){
		// This needs photoButton and pictureShare to be set already, so a capture must happen
		// before it. The share panel is moved far off-screen rather than disabled, and the
		// captured texture is freed.
		photoButton.localPosition = new Vector3(0f , 0f , 0f);
		pictureShare.localPosition = new Vector3(100000f , 100000f , -700f);
		Destroy(picture);
	}


//GameOver
	public static void GameOver(){
		// Because this method is static, it works through banner and gameOver as an instance's
		// Start last set them.
		if (PlayerPrefs.GetInt("NoAds") == 0){
			banner.AdsShow();
		}
		gameOver.localPosition = new Vector3(0f , 0f , 0f);

	}


#region scene loading
//On Click Room
	public void Accueil(){
		SceneManager.LoadScene("Accueil");
		// LoadScene finishes on the next frame, so ResetUI still runs here. The same holds in
		// every loader below that calls it after LoadScene.
		ResetUI();
	}
//On Gogo Room
	public void Room(){
		SceneManager.LoadScene("Room");
		ResetUI();
	}
//On Bath Scene
	public void Bath(){
		SceneManager.LoadScene("Bathroom");
		ResetUI();
	}
//On Kitchen Scene
	public void Kitchen(){
		SceneManager.LoadScene("Kitchen");
		ResetUI();
	}
#endregion

#region Game scene loading
//GAME - Block Game

	public void Block(){
		// When ads are on, each minigame launch hides the banner and raises the saved "Ad" count
		// by one, for example from 3 to 4. The modifiers set to 1 stay that way until Back zeroes
		// them.
		if (PlayerPrefs.GetInt("NoAds") == 0){
			banner.banner.Hide();
			PlayerPrefs.SetInt("Ad", (PlayerPrefs.GetInt("Ad") + 1));
		}
		Time.timeScale = 1;		
		modifiers.joyPlus = 1;
		modifiers.toiletMin = 1;
		modifiers.sleepMin = 1;
		modifiers.hungerMin = 1;
		SceneManager.LoadScene("Game_Block");
		ResetUI();
	}
	
//GAme - Climb
	public void Climb(){
		if (PlayerPrefs.GetInt("NoAds") == 0){
			banner.banner.Hide();
			PlayerPrefs.SetInt("Ad", (PlayerPrefs.GetInt("Ad") + 1));
		}
		Time.timeScale = 1;		
		modifiers.joyPlus = 1;
		modifiers.toiletMin = 1;
		modifiers.sleepMin = 1;
		modifiers.hungerMin = 1;
		SceneManager.LoadScene("Game_Climb");
		ResetUI();
	}

//GAME -Bubble
	public void GameBubble(){
		if (PlayerPrefs.GetInt("NoAds") == 0){
			banner.banner.Hide();
			PlayerPrefs.SetInt("Ad", (PlayerPrefs.GetInt("Ad") + 1));
		}
		Time.timeScale = 1;
		// The modifier writes come after LoadScene here, and they still take effect because the
		// load completes only on the next frame.
		SceneManager.LoadScene("Bubble");
		modifiers.joyPlus = 1;
		modifiers.toiletMin = 1;
		modifiers.sleepMin = 1;
		modifiers.hungerMin = 1;
	}

//GAME -FallDown
	public void GameFallDown(){
		if (PlayerPrefs.GetInt("NoAds") == 0){
			banner.banner.Hide();
			PlayerPrefs.SetInt("Ad", (PlayerPrefs.GetInt("Ad") + 1));
		}
		Time.timeScale = 1;
		SceneManager.LoadScene("FallDown");
		modifiers.joyPlus = 1;
		modifiers.toiletMin = 1;
		modifiers.sleepMin = 1;
		modifiers.hungerMin = 1;
	}

//Game Car Racing Loading
	public void GameCarRacing(){
		if (PlayerPrefs.GetInt("NoAds") == 0){
			banner.banner.Hide();
			PlayerPrefs.SetInt("Ad", (PlayerPrefs.GetInt("Ad") + 1));
		}
		Time.timeScale = 1;
		SceneManager.LoadScene("CarRacing");
		modifiers.joyPlus = 1;
		modifiers.toiletMin = 1;
		modifiers.sleepMin = 1;
		modifiers.hungerMin = 1;
	}

//Game Jumper
	public void GameJumper(){
		if (PlayerPrefs.GetInt("NoAds") == 0){
			banner.banner.Hide();
			PlayerPrefs.SetInt("Ad", (PlayerPrefs.GetInt("Ad") + 1));
		}
		Time.timeScale = 1;
		SceneManager.LoadScene("Jumper");
		modifiers.joyPlus = 1;
		modifiers.toiletMin = 1;
		modifiers.sleepMin = 1;
		modifiers.hungerMin = 1;

	}

//On Gogo Jump
	public void Jump(){
		if (PlayerPrefs.GetInt("NoAds") == 0){
			banner.banner.Hide();
			PlayerPrefs.SetInt("Ad", (PlayerPrefs.GetInt("Ad") + 1));
		}
		Time.timeScale = 1;		
		modifiers.joyPlus = 1;
		modifiers.toiletMin = 1;
		modifiers.sleepMin = 1;
		modifiers.hungerMin = 1;
		SceneManager.LoadScene("Game_Jump");
		ResetUI();

	}

//On Gogo Tap
	public void Tap(){
		if (PlayerPrefs.GetInt("NoAds") == 0){
			banner.banner.Hide();
			PlayerPrefs.SetInt("Ad", (PlayerPrefs.GetInt("Ad") + 1));
		}
		Time.timeScale = 1;		
		modifiers.joyPlus = 1;
		modifiers.toiletMin = 1;
		modifiers.sleepMin = 1;
		modifiers.hungerMin = 1;
		SceneManager.LoadScene("Game_Tap");
		ResetUI();

	}
//Game Flap`
	public void Flap(){
		if (PlayerPrefs.GetInt("NoAds") == 0){
			banner.banner.Hide();
			PlayerPrefs.SetInt("Ad", (PlayerPrefs.GetInt("Ad") + 1));
		}
		modifiers.joyPlus = 1;
		modifiers.toiletMin = 1;
		modifiers.sleepMin = 1;
		modifiers.hungerMin = 1;
		SceneManager.LoadScene("Game_Flap");
		ResetUI();

	}
	//On Gogo Memo
	public void Memo(){
		if (PlayerPrefs.GetInt("NoAds") == 0){
			banner.banner.Hide();
			PlayerPrefs.SetInt("Ad", (PlayerPrefs.GetInt("Ad") + 1));
		}
		Time.timeScale = 1;		
		modifiers.joyPlus = 1;
		modifiers.toiletMin = 1;
		modifiers.sleepMin = 1;
		modifiers.hungerMin = 1;
		SceneManager.LoadScene("Game_Memo");
		ResetUI();
	}

#endregion

#region Picture Maker
//Photo 
	public void Photo(){
		// The coroutine starts first but waits for the end of the frame. The buttons are therefore
		// moved off-screen and the frame shown before the capture, and frame and gamesButton are
		// assigned before the coroutine reads them.
		StartCoroutine(PostScreenshot());
		gamesButton = GameObject.Find("Buttons").GetComponent<Transform>();
		photoButton = GameObject.Find("Button - Photo").GetComponent<Transform>();
		frame = GameObject.Find("Picture - frame").GetComponent<Transform>();
		photoButton.localPosition = new Vector3 (2000f , 0f ,0f);
		gamesButton.localPosition = new Vector3 (2000f,0f,0f);
		frame.localPosition = new Vector3 (0f , 0f , 0f);
	}
	IEnumerator PostScreenshot()
	{
		// We should only read the screen buffer after rendering is complete
		yield return new WaitForEndOfFrame();
		
		// Create a texture the size of the screen, RGB24 format
		int width = Screen.width;
		int height = Screen.height;
		// RGB24 with no mipmaps matches a full-screen capture. Each call allocates a new texture
		// and frees the previous one; PictureQuit destroys it too.
		Destroy(picture);
		picture = new Texture2D(width, height, TextureFormat.RGB24, false);
		
		// Read screen contents into the texture
		picture.ReadPixels(new Rect(0, 0, width, height), 0, 0);
		picture.Apply();	
		// pictureShare is found here for the first time, which is why PictureQuit depends on an
		// earlier capture.
		pictureShare = GameObject.Find("Picture").GetComponent<Transform>();

		frame.localPosition = new Vector3 (100000f , 100000f , 0f);
		gamesButton.localPosition = new Vector3 (0f,0f,0f);
		pictureShare.localPosition = new Vector3 (0f , 0f , -700f);
		UITexture photoShare;
		photoShare =  GameObject.Find("Sprite - picture").GetComponent<UITexture>();
		photoShare.mainTexture = picture;
	}


	public void PostInstragram(){
		// The four share methods pass the same text and captured texture and differ only in the
		// last string. PostMail passes an empty one.
		AndroidSocialGate.StartShareIntent ("Hello", "this is my pet", picture, "insta");
	}
	public void PostFBScreenshot(){
		AndroidSocialGate.StartShareIntent ("Hello", "this is my pet", picture, "facebook.katana");
	}
	public void PostTWScreenshot(){
		AndroidSocialGate.StartShareIntent ("Hello", "this is my pet", picture, "twi");
	}
	public void PostMail(){
		AndroidSocialGate.StartShareIntent ("Hello", "this is my pet", picture, "");
	}
#endregion

#region Quit Application
	public void Quit(){
		Notification();
		Application.Quit();
	}
#endregion
#region Notification
	/// <summary>
	/// Any id other than -1 sets "AlertsGift" to 2. The next Notification call then skips the
	/// 900-second reminder and resets the counter to 0.
	/// </summary>
	private void OnNotificationIdLoaded( int notificationid ) { // Use this notification ID to handle notification click

		if(notificationid != -1)
		PlayerPrefs.SetInt("AlertsGift", 2);

	}

	private void Notification(){

		// "AlertsGift" alternates. For example, 0 schedules the 900-second reminder and becomes 1,
		// then 1 skips it, becomes 2 and is reset to 0. Delays are in seconds, as the
		// 3600-per-hour arithmetic below shows.
		if(PlayerPrefs.GetInt("AlertsGift") == 0){
			AndroidNotificationManager.instance.ScheduleLocalNotification("I'm waiting for you !", "See you Next time :)", 900);
		}
		PlayerPrefs.SetInt("AlertsGift" , (PlayerPrefs.GetInt("AlertsGift") + 1));
		if(PlayerPrefs.GetInt("AlertsGift") > 1 ){
			PlayerPrefs.SetInt("AlertsGift" , 0);
		}
		
		
		// Only the hour is used and minutes are ignored. Hours up to 12 aim at 18:00 the same day,
		// and later hours aim at noon the next day.
		int localTimeH = DateTime.Now.Hour ;
		addTime = 0;

		if (localTimeH <= 12 ){
			// For example, at hour 9: 3*3600 + 21600 = 32400 s, which is 9 hours later, at 18:00.
			addTime = (12 - localTimeH)*3600 + 21600 ;
		}else if (localTimeH > 12 && localTimeH <= 18){
			// For example, at hour 15: 3*3600 + 64800 = 75600 s, which is 21 hours later, at noon
			// the next day.
			addTime = (18 - localTimeH)*3600 + 64800 ;
		}else if (localTimeH > 18 && localTimeH <= 21){
			// For example, at hour 20: 4*3600 + 86400 - 43200 = 57600 s, which is 16 hours later,
			// at noon the next day.
			addTime = (24 - localTimeH)*3600 + 86400 - 43200;
		}else if (localTimeH > 21){
			// For example, at hour 23: 64800 - 5*3600 = 46800 s, which is 13 hours later, at noon
			// the next day.
			addTime = 64800 - ((localTimeH - 18) * 3600);
		}

		// The same reminder is scheduled a second time, 86400 s (one day) after the first.
		AndroidNotificationManager.instance.ScheduleLocalNotification("I wanna play" , " And I'm hungry O.O", addTime);
		AndroidNotificationManager.instance.ScheduleLocalNotification("I wanna play", "And I'm hungry O.O", addTime + 86400);



	}

	public static Sound son = null;
	/// <summary>
	/// Going to the background schedules the reminders. Returning cancels every pending local
	/// notification.
	/// </summary>
	void OnApplicationPause(bool paused){

		if(paused)
			Notification();
		if(!paused)
			AndroidNotificationManager.instance.CancelAllLocalNotifications();


	}

#endregion

	//Quitting the game from special UI
	public void QuitMenuQuit(){

		// These four minigames use their own "QuitSpecial" menu, and every other scene uses the
		// quit object found in Start. Both paths restore normal time before hiding the menu's
		// children.
		if (SceneManager.GetActiveScene().name == "CarRacing" || SceneManager.GetActiveScene().name == "Jumper" || SceneManager.GetActiveScene().name == "FallDown" || SceneManager.GetActiveScene().name == "Bubble"){
			Transform quitSpecialObject = GameObject.Find("QuitSpecial").GetComponent<Transform>();
			Time.timeScale = 1;
			foreach (Transform child in quitSpecialObject){
				child.gameObject.SetActive(false);
			}
		}else{
			Time.timeScale = 1;
			foreach (Transform child in quit){
				child.gameObject.SetActive(false);
			}
		}
		
	}
	/// <summary>
	/// On Android the back button arrives as Escape. Time is paused only when the matching menu is
	/// found, and then that menu's children are shown.
	/// </summary>
	void Update(){
		if (Input.GetKeyDown (KeyCode.Escape)){
			if (SceneManager.GetActiveScene().name == "CarRacing" || SceneManager.GetActiveScene().name == "Jumper" || SceneManager.GetActiveScene().name == "FallDown" || SceneManager.GetActiveScene().name == "Bubble"){
				if (GameObject.Find("QuitSpecial") == null) {
				} else {
					Time.timeScale = 0;
				}
				Transform quitSpecialObject = GameObject.Find("QuitSpecial").GetComponent<Transform>();
				foreach (Transform child in quitSpecialObject){
					child.gameObject.SetActive(true);
				}
				// The ad call runs once per key press.
				banner.AdsImmediate();
			}else{
				if (GameObject.Find("Menu - Quit") == null) {
				} else {
					Time.timeScale = 0;
				}
				
				banner.AdsImmediate();
				foreach (Transform child in quit){
					child.gameObject.SetActive(true);
				}
			}


		}
	}

}
