/*
 * Shows a tutorial hint by moving the "Menu - Tuto" object and activating its children, which
 * Start hides. Each frame, any need bar at exactly 1.0 marks its tutorial as done. A low bar whose
 * tutorial is unfinished shows the hint, and Update never hides it again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Tutos : MonoBehaviour {
	private GameObject visibility;
	// Use this for initialization
	void Start () {
		visibility = GameObject.Find("Menu - Tuto");
		foreach (Transform child in visibility.transform) {
			child.gameObject.SetActive (false);
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerPrefs.GetFloat("BarHunger") == 1.0f)
			PlayerPrefs.SetInt("TutoFood" , 1);
		if(PlayerPrefs.GetFloat("BarToilet") == 1.0f)
			PlayerPrefs.SetInt("TutoToilet" , 1);
		if(PlayerPrefs.GetFloat("BarSleep") == 1.0f)
			PlayerPrefs.SetInt("TutoSleep" , 1);
		if(PlayerPrefs.GetFloat("BarJoy") == 1.0f)
			PlayerPrefs.SetInt("TutoGame" , 1);

		if(SceneManager.GetActiveScene().name == "Room" || SceneManager.GetActiveScene().name == "Accueil" || SceneManager.GetActiveScene().name == "Bathroom" || SceneManager.GetActiveScene().name == "Kitchen"){
			// With no braces, the Kitchen check is the body of this condition. The food hint needs
			// hunger under 0.3 with both the toilet and sleep bars above 0.3.
			if(PlayerPrefs.GetInt("TutoFood") == 0 && PlayerPrefs.GetFloat("BarHunger") < 0.3f && PlayerPrefs.GetFloat("BarToilet") > 0.3f && PlayerPrefs.GetFloat("BarSleep") > 0.3f)
				if(SceneManager.GetActiveScene().name != "Kitchen"){
					visibility.transform.localPosition = new Vector3(-132f , 68f , 0f );
					foreach (Transform child in visibility.transform) {
						child.gameObject.SetActive (true);
					}
				}
		}
		// The toilet and sleep hints have no scene list. A later block overwrites the position an
		// earlier one set in the same frame.
		if(PlayerPrefs.GetInt("TutoToilet") == 0 && PlayerPrefs.GetFloat("BarToilet") < 0.3f){
			if(SceneManager.GetActiveScene().name != "Bathroom"){
				visibility.transform.localPosition = new Vector3(-12f , 68f , 0f );
				foreach (Transform child in visibility.transform) {
					child.gameObject.SetActive (true);
				}
			}
		}
			
		if(PlayerPrefs.GetInt("TutoSleep") == 0 && PlayerPrefs.GetFloat("BarToilet") > 0.3f && PlayerPrefs.GetFloat("BarSleep") < 0.3f){
			if(SceneManager.GetActiveScene().name != "Room"){
				visibility.transform.localPosition = new Vector3(105f , 68f , 0f );
				foreach (Transform child in visibility.transform) {
					child.gameObject.SetActive (true);
				}
			}else{
				visibility.transform.localPosition = new Vector3(-384f , 222f , 0f );
				foreach (Transform child in visibility.transform) {
					child.gameObject.SetActive (true);
					// In Room, the hint's children are deactivated again once "PlusSleep" is above
					// 0.
					if(PlayerPrefs.GetFloat("PlusSleep") > 0f){
						child.gameObject.SetActive (false);
					}
						
				}
			}

		}
	}
}
