using UnityEngine;

public class Mute : MonoBehaviour {
//Gére le son lorsque l'application quitte une scene ou reprend d'une scene
	UIToggle mute;
	/// <summary>
	/// When Mute is 1, sound plays and the toggle is off; any other value, including unset, pauses
	/// all audio.
	/// </summary>
	void Awake(){
		mute = GameObject.Find("Button - Mute").GetComponent<UIToggle>();
		if(PlayerPrefs.GetInt("Mute") == 1){
			mute.value = false;
			AudioListener.pause = false;
		}else{
			AudioListener.pause = true;
			mute.value = true;
		}
	}

	void OnApplicationPause(bool paused){
		// On resume, Awake reruns to reapply the saved mute state.
		if(!paused)
			Awake();
	}
}
