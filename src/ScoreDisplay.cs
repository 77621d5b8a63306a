/*
 * Each frame, writes the saved high score and the current score into two labels, choosing keys and
 * sources by scene name. Bubble and FallDown read static score fields; Jumper reads the
 * GameManager found in Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ScoreDisplay : MonoBehaviour {

	//Update the score.
	//Use differents score by scene (Don't forget the HighScoreschange.)

	GameManager jumper;
	UILabel scoreDisplay;
	UILabel highScoreDisplay;
	void Start(){
		highScoreDisplay = GameObject.Find("HighScore Display").GetComponent<UILabel>();
		scoreDisplay = GameObject.Find("Score Display").GetComponent<UILabel>();
		
		if(SceneManager.GetActiveScene().name == "FallDown"){
		}
		if(SceneManager.GetActiveScene().name == "Jumper"){
			jumper = GameObject.Find("GameManager").GetComponent<GameManager>();
		}
		
	}
	void Update(){
		if(SceneManager.GetActiveScene().name == "Bubble"){
			highScoreDisplay.text = PlayerPrefs.GetInt("HighScoreBubble").ToString();
			scoreDisplay.text = FallEffect.score.ToString();
		}
		if(SceneManager.GetActiveScene().name == "FallDown"){
			highScoreDisplay.text = PlayerPrefs.GetInt("HighScoreFallDown").ToString();
			scoreDisplay.text = Score.score.ToString();
		}
		// jumper is looked up in Start only when the Jumper scene is active, so this branch relies
		// on that scene having a "GameManager" object.
		if(SceneManager.GetActiveScene().name == "Jumper"){
			highScoreDisplay.text = PlayerPrefs.GetInt("HighScoreJumper").ToString();
			scoreDisplay.text = jumper.score.ToString();
		}
	}
	
}
