using UnityEngine;

public class CoinDisplay : MonoBehaviour {
	private UILabel coinDisplay;
	// Use this for initialization
	void Start () {
		// Find returns null if no object named "Coin Display" exists, and Update then throws.
		coinDisplay = GameObject.Find ("Coin Display").GetComponent<UILabel> ();
	}
	
	// Update is called once per frame
	void Update () {
		// PlayerPrefs.GetInt returns 0 when "Coins" was never saved, so the label shows 0.
		coinDisplay.text = PlayerPrefs.GetInt ("Coins").ToString ();
	}
}
