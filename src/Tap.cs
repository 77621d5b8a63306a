/*
 * Holds the tap game's shared score, game-over flag and timer link. Init, run from Start, resets
 * them and the labels to 60 seconds and starts Tap_Timer.
 */
using UnityEngine;

public class Tap : MonoBehaviour {

	public static Tap_Timer timer;
	
	public static int score;
	public static int gameOver;
	public static int coinsInit;

	public static Transform tuto;

	void Start(){	
		Init();
	}

	public static void Init(){
		timer = GameObject.Find ("Tap Loader").GetComponent<Tap_Timer>();
		Games.scoreLabel.text = "0";
		Games.timerLabel.text = "60";

		score = 0;
		gameOver = 0;

		timer.timer = 60;
		timer.Begin();
		Games.timer.localPosition = new Vector3(-225,405,0);
	}
}
