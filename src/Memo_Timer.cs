/*
 * Sets up and times a memory board. Begin clears the slots, snaps every cover to its first
 * animation frame, deals the cards into random slots and restarts the once-per-second countdown.
 */
using UnityEngine;

public class Memo_Timer : MonoBehaviour {	

	public Transform[] cardCover;
	public Transform[] card;

	/// <summary>
	/// Maps each slot index to the card placed there; Memo_Bonus reads it using the tapped card's
	/// name.
	/// </summary>
	public Transform[] cardPosition;

	private int random;
	internal int timer = 60;

	private int list;	

	public void Begin(){
		Memo.end = 0;
		for(int i = 0; i < cardPosition.Length; i++){
		cardPosition[i] = null;
			cardCover [i].GetComponent<Animation>().Rewind();
			cardCover [i].GetComponent<Animation>().Play();
			cardCover [i].GetComponent<Animation>().Sample();
			cardCover [i].GetComponent<Animation>().Stop();
		}
		list = 0;

		
		CardInit ();
		CancelInvoke("Timer");
		Invoke ("Timer", 0f);
	}
	private void CardInit(){
			// Draws slots until it finds an empty one, then places card[list] at that slot's
			// cover. Recursion continues until 16 cards are placed, so all three arrays need at
			// least 16 entries.
			random = Random.Range(0, 16);

			if(cardPosition[random] == null){
				cardPosition[random] = card[list];
				cardPosition[random].localPosition = cardCover [random].localPosition;
				list++;
			}	

			if(list < 16) CardInit();
	}
	public void End(){	
		CancelInvoke("Timer");	
	}

	private void Timer(){		
		// Clamp(1, 0, 99) is 1, so one second comes off per tick.
		timer -= Mathf.Clamp(1, 0, 99);
		Games.timerLabel.text = timer.ToString();

		// The loop stops when time runs out or when a matched-pair finish has already set
		// gameOver; only running out of time ends the game here.
		if(timer > 0 && Memo.gameOver == 0){
			Invoke ("Timer", 1);
		} else if(Memo.gameOver == 0){
			Memo.gameOver = 1;
			LoaderInGame.GameOver();
		LoaderInGame.clip.clip = LoaderInGame.son.GameOver;
		LoaderInGame.clip.Play();
		GameObject.Find("Label - Score").GetComponent<UILabel>().text = Memo.score.ToString();

		if(Memo.score > PlayerPrefs.GetInt("MemoScore")){
			PlayerPrefs.SetInt("MemoScore", Memo.score);
		}
		GameObject.Find("Label - Best Score").GetComponent<UILabel>().text = PlayerPrefs.GetInt("MemoScore").ToString();
		}
	}
}
