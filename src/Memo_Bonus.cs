/*
 * Handles a tap on a memory card. A first tap records the card. A second tap compares it with the
 * first, then scores a match or schedules Hide to flip both cards back. The eighth match ends the
 * game.
 */
using UnityEngine;

public class Memo_Bonus : MonoBehaviour
{
	private int firstCardName;
	
	/// <summary>
	/// The object's name must parse as an integer, because it indexes Memo_Timer.cardPosition to
	/// find the card placed in that slot.
	/// </summary>
	public void RevealCard(){
		Memo.coll.enabled = true;
		GetComponent<Animation>().Play ("Memo_Cover");
		// ----------------------------------
		// Reveal First Card

		if(Memo.reveal == 1){
			Invoke ("Wait", 0.2f);
			Memo.reveal = 2;
			LoaderInGame.clip.clip = LoaderInGame.son.Play;
			LoaderInGame.clip.Play();
			Memo.first = Memo.timer.cardPosition [int.Parse(name)].ToString();
			Memo.firstCard = int.Parse(name);
		} else {				// Reveal Second Card

			Memo.second = Memo.timer.cardPosition [int.Parse(name)].ToString();

			Memo.reveal = 1;
			// Cards match when the string forms of the two placed card Transforms are equal, which
			// depends on their object names.
			if(Memo.second == Memo.first){
				Memo.score += 4;
				PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")+4);
				Memo.end ++;
				LoaderInGame.clip.clip = LoaderInGame.son.Bonus;
				LoaderInGame.clip.Play();
				Games.scoreLabel.text = Memo.score.ToString();
				Invoke ("Wait", 0.2f);
				// Sixteen slots make eight pairs, so end reaches 8 when the board is cleared.
				if(Memo.end >= 8){
					GameOver();
				}
			}	else{
				Invoke ("Hide", 1f);
			}

			Memo.first = null;
			Memo.second = null;
		}
	}	// End of RevealCard
	
	// ----------------------------------
	// Wait 0.2, Disable Colliders

	private void Wait(){	
		Memo.coll.enabled = false;
	}
	
	// ----------------------------------
	// Hide Cards
	
	private void Hide(){
		LoaderInGame.clip.clip = LoaderInGame.son.Poo;
		LoaderInGame.clip.Play();
		
		// A miss costs one point and one coin only while the score is above zero, so the score
		// never goes negative here.
		if(Memo.score > 0){
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-1);
			Memo.score--;
			Games.scoreLabel.text = Memo.score.ToString();
		}		
		
		Memo.coll.enabled = false;
		GetComponent<Animation>().Play ("Memo_UnCover");
		Memo.timer.cardCover [Memo.firstCard].GetComponent<Animation>().Play ("Memo_UnCover");
	}	// End of Hide

	private void GameOver(){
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
