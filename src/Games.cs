using UnityEngine;

/// <summary>
/// Sits on the "Games" object of the Memo and Tap scenes and hands the live score label, the
/// countdown label and the countdown's transform to the game scripts.
/// </summary>
public class Games : MonoBehaviour {
	public static UILabel scoreLabel;
	public static UILabel timerLabel;
	public static Transform timer;

	void Awake(){
		scoreLabel = GameObject.Find("Label - Score UI").GetComponent<UILabel>();
		timerLabel = GameObject.Find("Label - Timer").GetComponent<UILabel>();
		timer = GameObject.Find("Timer").GetComponent<Transform>();
	}
}
