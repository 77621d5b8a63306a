/*
 * Holds the memory game's shared static state. Init runs from Start and looks up the timer and
 * collider. It resets reveal state, pair count, score, game-over flag and labels, then sets 60
 * seconds and starts the board through Memo_Timer.Begin.
 */
using UnityEngine;

public class Memo : MonoBehaviour
{
	public static Memo retry;
	public static Animation player;
	public static Rigidbody2D playerRB;
	
	public static int reveal;
	public static int firstCard;
	public static int end;	
	public static string first;
	public static string second;
	public static Collider coll;


	public static Transform playerPos;
	public static UILabel points;
	public static Transform tuto;
	public static ParticleSystem particle;

	public static int touch;
	
	public static int score;
	public static int gameOver;
	public static int coinsInit;

	public static Memo_Timer timer = null;

	void Start(){	
		Init();
	}
	public static void Init(){
		timer = GameObject.Find ("Memo Loader").GetComponent<Memo_Timer>();	
		retry = GameObject.Find ("Memo Loader").GetComponent<Memo>();
		coll = GameObject.Find ("Sprite - collider Memo").GetComponent<Collider>();

		// 1 means the next tap reveals a first card; Memo_Bonus sets it to 2 after that.
		reveal = 1;
		end = 0;
					
		Games.scoreLabel.text = "0";
		Games.timer.localPosition = new Vector3(-225,405,0);
		
		score = 0;
		gameOver = 0;

		timer.timer = 60;
		timer.Begin ();
	}
}
