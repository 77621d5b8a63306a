/*
 * Moves and animates the player and ends the game when it dies. FixedUpdate pushes the Rigidbody2D
 * sideways, using the keyboard axis in the editor or web player and touch-side steering elsewhere,
 * caps horizontal speed at maxSpeed and flips the sprite to face the motion. Touching an Enemy
 * collider or the dealLine trigger sets isDeal, plays the death animation and starts GameOver,
 * which after three seconds shows the scores and freezes time. A Strong(Clone) pickup gives ten
 * seconds of protection with a tripled push, and each coin raises the saved Coins count.
 */
using UnityEngine;
using System.Collections;

public class PlayerControl : MonoBehaviour
{
    float steer;

    [HideInInspector]
    public bool facingRight = true;
    [HideInInspector]
    public bool jump = false;

    public GameObject BoxGUI;
    public GameObject PauseButton;

    public float moveForce = 365f;
    public float maxSpeed = 5f;
    public float jumpForce = 1000f;
    public float tauntProbability = 50f;
    public float tauntDelay = 1f;
    public AudioClip[] taunts;

    private int tauntIndex;
    private Transform groundCheck;
    private bool grounded = false;
    private Animator anim;
    private TrailRenderer trailrender;
    [HideInInspector]
    public bool isDeal = false;
    public AudioClip[] audioClip;

    public GameObject Protection;
    bool isProtection = false;

    /// <summary>
    /// Found by name in Awake; Update copies Score.score into it every frame.
    /// </summary>
    private UILabel scoreText;

    void Awake()
    {
        anim = GetComponent<Animator>();
        trailrender = GetComponent<TrailRenderer>();
        Protection.SetActive(false);
        trailrender.enabled = false;
        scoreText = GameObject.Find("Label - Score UI").GetComponent<UILabel>();
    }


    void Update()
    {
        //每帧更新
        if (Input.GetButtonDown("Jump") && grounded)
        {
            jump = true;
        }

        scoreText.text = Score.score.ToString();
    }

    void FixedUpdate()
    {
        // Once dead, the player loses its collider and rigidbody, so no more hits or physics
        // apply. Every later step takes this branch and skips the code below that needs the
        // Rigidbody2D.
        if (isDeal)
        {
            Destroy(gameObject.GetComponent<Collider2D>());
            Destroy(gameObject.GetComponent<Rigidbody2D>());
            Protection.SetActive(false);
        }
            //电脑
        else if (Application.isEditor || Application.isWebPlayer)
        {
            float h = Input.GetAxis("Horizontal");
            anim.SetFloat("Speed", Mathf.Abs(h));
            // While protected the push is tripled, but the same speed check and clamp still apply.
            if (isProtection)
            {
                print("isProtection");
                // The product is below maxSpeed whenever the input opposes the motion, so braking
                // is always allowed. Pushing the same way stops adding force once h times vx
                // reaches 5, for example h=1 at vx=5.
                if (h * GetComponent<Rigidbody2D>().velocity.x < maxSpeed)
                {
                    GetComponent<Rigidbody2D>().AddForce(Vector2.right * h * moveForce * 3);
                }
            }
            else if (h * GetComponent<Rigidbody2D>().velocity.x < maxSpeed)
            {
                GetComponent<Rigidbody2D>().AddForce(Vector2.right * h * moveForce);
            }


            // Force alone can overshoot, so speed is clamped with its sign kept: vx=-7 becomes -5,
            // and vertical speed is untouched.
            if (Mathf.Abs(GetComponent<Rigidbody2D>().velocity.x) > maxSpeed)
            {
                GetComponent<Rigidbody2D>().velocity = new Vector2(Mathf.Sign(GetComponent<Rigidbody2D>().velocity.x) * maxSpeed, GetComponent<Rigidbody2D>().velocity.y);
            }
            if (h > 0 && !facingRight)
            {
                Flip();
            }
            else if (h < 0 && facingRight)
            {
                Flip();
            }
        }
            //手机
        else
        {
            if (PlayerPrefs.GetString("isGravity") == "ture")
            {
                anim.SetFloat("Speed", Mathf.Abs(Input.acceleration.x));
             
            }
            else
            {
                if (Input.touchCount > 0)
                {
                    // Right half of the screen steers right; each physics step with a finger down
                    // moves steer by 0.1, so full steer takes about ten steps.
                    if (Input.GetTouch(0).position.x > Screen.width / 2)
                    {
                        // Ten steps of 0.1 bring steer from 0 to about 1, and the 0.99 test stops
                        // it there despite float rounding.
                        if (steer<0.99f){
                        	steer=steer+0.1f;
						}
                    }
                    else
                    {
                          if (steer>-0.99f){
                        	steer=steer-0.1f;
						}

                    }
                }
                else
                {
                    // Lifting every finger zeroes steer at once, so the push stops on the next
                    // step.
                    steer = 0;
                }
                anim.SetFloat("Speed", Mathf.Abs(steer));
                if (isProtection)
                {
                    if (steer * GetComponent<Rigidbody2D>().velocity.x < maxSpeed)
                    {
                        GetComponent<Rigidbody2D>().AddForce(Vector2.right * steer * moveForce * 3);
                    }
                }
                else if (steer * GetComponent<Rigidbody2D>().velocity.x < maxSpeed)
                {
                    GetComponent<Rigidbody2D>().AddForce(Vector2.right * steer * moveForce);
                }

                if (Mathf.Abs(GetComponent<Rigidbody2D>().velocity.x) > maxSpeed)
                {
                    GetComponent<Rigidbody2D>().velocity = new Vector2(Mathf.Sign(GetComponent<Rigidbody2D>().velocity.x) * maxSpeed, GetComponent<Rigidbody2D>().velocity.y);
                }
            
                if (steer > 0 && !facingRight)
                {
                    Flip();
                }
                else if (steer < 0 && facingRight)
                {
                    Flip();
                }
            }
        }
    }

    //翻转
    void Flip()
    {
        // Negating the x scale mirrors the sprite and its children, and facingRight records which
        // way it now looks.
        facingRight = !facingRight;
        Vector3 theScale = transform.localScale;
        theScale.x *= -1;
        transform.localScale = theScale;
    }

    //调笑
    public IEnumerator Taunt()
    {

        float tauntChance = Random.Range(0f, 100f);
        // With tauntProbability at 50, a roll from 0 to 100 gives roughly an even chance of a
        // taunt.
        if (tauntChance > tauntProbability)
        {
            yield return new WaitForSeconds(tauntDelay);
            // After the delay a taunt only plays if the source is silent, so it never cuts off
            // another sound.
            if (!GetComponent<AudioSource>().isPlaying)
            {
                // Choose a random, but different taunt.
                tauntIndex = TauntRandom();
                GetComponent<AudioSource>().clip = taunts[tauntIndex];
                GetComponent<AudioSource>().Play();
            }
        }
    }

    //随机数
    int TauntRandom()
    {
        // Re-rolls until the index differs from the last taunt, so the same clip never plays twice
        // in a row.
        int i = Random.Range(0, taunts.Length);
        if (i == tauntIndex)
        {
            return TauntRandom();
        }
        else
            return i;
    }

    //碰撞接触即时
    void OnCollisionEnter2D(Collision2D coll)
    {
        // Dead or protected players ignore enemy contact. OnTriggerEnter2D checks only isDeal, so
        // protection does not guard against the kill line.
        if (isDeal || isProtection)
        {
        }
        else if (coll.collider.tag == "Enemy")
        {
            anim.SetBool("Deal", true);
            isDeal = true;
            StartCoroutine("GameOver");
        }
    }
	void  OnTriggerEnter2D (Collider2D collider)
	{
		if (isDeal) {
		} else {
			//碰到处刑线时
            if (collider.name == "dealLine")
            {
				anim.SetBool ("Deal", true);
				isDeal = true;
				StartCoroutine ("GameOver");
			}
			//碰到无敌道具时
            if (collider.name == "Strong(Clone)")
            {
				trailrender.enabled = true;
				Destroy (collider.gameObject);
				StartCoroutine ("trailrenderFalse");

			}
			//碰到金币时
            if (collider.tag == "Coin")
            {
				// Coins are a running total kept in PlayerPrefs, so they add up across games.
				PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") + 1);
				AudioSource audio = GameObject.Find ("FollowPlayer").GetComponent<AudioSource> ();
				audio.Play ();
				Destroy (collider.gameObject);

			}
		}
	}
    //数秒判断碰撞是否生效
    IEnumerator trailrenderFalse()
    {
        isProtection = true;
        GetComponent<AudioSource>().clip = audioClip[1];
        GetComponent<AudioSource>().Play();
		Protection.SetActive(true);
		yield return new WaitForSeconds(10f);
        GetComponent<AudioSource>().clip = audioClip[2];
        GetComponent<AudioSource>().Play();
		Protection.SetActive(false);
		isProtection = false;
		trailrender.enabled = false;
    }
    //等待三秒，判断死亡后的操作
    IEnumerator GameOver()
    {
        GetComponent<AudioSource>().clip = audioClip[0];
        GetComponent<AudioSource>().loop = false;
        GetComponent<AudioSource>().Play();
        // The three-second wait lets the death clip and animation play. timeScale is set to 0 only
        // after it, because a scaled wait would never end once time is frozen.
        yield return new WaitForSeconds(3);

		LoaderInGame.GameOver();
        GameObject.Find("Label - Score").GetComponent<UILabel>().text = Score.score.ToString();
		// Score also saves the high score as points are scored, so this check usually finds it
		// already stored.
		if (Score.score > PlayerPrefs.GetInt("HighScoreFallDown"))
			PlayerPrefs.SetInt("HighScoreFallDown", Score.score);
		GameObject.Find("Label - Best Score").GetComponent<UILabel>().text = PlayerPrefs.GetInt("HighScoreFallDown").ToString();
		
		Time.timeScale=0;
    }
}
