using UnityEngine;

/// <summary>
/// The "Jumper" game's score, on the "GameManager" object, shown by ScoreDisplay.
/// </summary>
public class GameManager : MonoBehaviour {
	public int score;
}
