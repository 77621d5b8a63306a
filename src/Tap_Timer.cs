/*
 * Runs the tap game's clock and item spawning. Begin resets every pipe child animation, then after
 * 2 seconds starts two Invoke loops. Timer counts down each second, ends the game at zero and
 * saves the best TapScore. Pipes keeps popping a random item in a random free pipe until the game
 * is over.
 */
using UnityEngine;

public class Tap_Timer : MonoBehaviour {
	
	/// <summary>
	/// Seconds taken off the spawn interval on each spawn.
	/// </summary>
	public float speed;
	private float timeInit;
	
	public Animation[] pipes;
	internal int randomPipe;


	internal float time = 3;
	internal int timer = 60;
	
	internal int randomItem = 1;

	public void Begin(){		
		for(int i = 0; i < pipes.Length; i++){
			foreach (Transform child in pipes[i].transform){
				if(child.GetComponent<Animation>() != null){
					child.GetComponent<Animation>().Rewind ();
					child.GetComponent<Animation>().Play ();
					child.GetComponent<Animation>().Sample ();
					child.GetComponent<Animation>().Stop ();
				}
			}
		}

		// Spawning starts at a 1 s interval; with speed 0.1, for example, it runs 0.9, 0.8 and so
		// on, down to 0.4.
		time = 1f;
		CancelInvoke("Timer");
		CancelInvoke("Pipes");
		Invoke ("Timer", 2f);
		Invoke ("Pipes", 2f);
	}	// End of Begin	
	
	public void End(){	
		CancelInvoke("Timer");	
		CancelInvoke ("Pipes");
	}
	
	public void Pipes(){
		if(Tap.gameOver == 0){
		
		// Random.Range with ints excludes the upper bound, giving pipes 0 to 8 and items 1 to 4,
		// which match the children "button - pipe 1" to "button - pipe 4".
		randomPipe = Random.Range(0, 9);

		randomItem = Random.Range(1, 5);

		if(pipes[randomPipe].transform.FindChild("button - pipe 1").GetComponent<Animation>().isPlaying == false
		   && pipes[randomPipe].transform.FindChild("button - pipe 2").GetComponent<Animation>().isPlaying == false
		   && pipes[randomPipe].transform.FindChild("button - pipe 3").GetComponent<Animation>().isPlaying == false
		   && pipes[randomPipe].transform.FindChild("button - pipe 4").GetComponent<Animation>().isPlaying == false){

		// Each spawn shortens the interval by speed, down to a floor of 0.4; the next spawn comes
		// after time.
		time = Mathf.Clamp(time - speed, 0.4f, 10);
			Invoke ("Pipes", time);
			pipes[randomPipe].Play();
			pipes[randomPipe].transform.FindChild("button - pipe "+randomItem).GetComponent<Animation>().Play();
		} else {
			// A busy pipe makes it pick again on the next frame, until a pipe is free.
			Invoke ("Pipes", 0f);
		}
		}
	}
	
	private void Timer(){		
		timer -= Mathf.Clamp(1, 0, 99);
		Games.timerLabel.text = timer.ToString();

		// Malus can push the timer below zero; any value not above 0 ends the game on this tick.
		if(timer > 0 && Tap.gameOver == 0){
			Invoke ("Timer", 1);
		} else {
			// --------------------------------
			// game OVER

			Tap.gameOver = 1;
			LoaderInGame.GameOver();
			LoaderInGame.clip.clip = LoaderInGame.son.GameOver;
			LoaderInGame.clip.Play();

		GameObject.Find("Label - Score").GetComponent<UILabel>().text = Tap.score.ToString();

		if(Tap.score > PlayerPrefs.GetInt("TapScore")){
			PlayerPrefs.SetInt("TapScore", Tap.score);
		}
		GameObject.Find("Label - Best Score").GetComponent<UILabel>().text = PlayerPrefs.GetInt("TapScore").ToString();
		}
	}
}
