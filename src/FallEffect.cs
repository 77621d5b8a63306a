using UnityEngine;

/// <summary>
/// The "Bubble" game's score, shown by ScoreDisplay.
/// </summary>
public class FallEffect : MonoBehaviour {
	public static int score;
}
