using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Turns the saved Plus/Min keys into on/off flags, then every second writes a per-second rate back
/// under the same keys; the stored bars are only changed by the feed and boost methods here.
/// </summary>
public class BesoinsModifier : MonoBehaviour
{
    internal int joyPlus;
    internal int hungerPlus;
    internal int toiletPlus;
    internal int sleepPlus;
    internal int joyMin;
    internal int hungerMin;
    internal int toiletMin;
    internal int sleepMin;
    internal float foodMult;
    internal int eat;
    public float timeMult = 1f;

	// Use this for initialization
	public void Awake()
	{
        DontDestroyOnLoad(gameObject);
        // On the "Accueil" scene a positive saved PlusSleep with "Launched" at 0 reloads the flags
        // and jumps straight to "Room".
        if (SceneManager.GetActiveScene().name == "Accueil")
        {
            if (PlayerPrefs.GetFloat("PlusSleep") > 0 && PlayerPrefs.GetInt("Launched") == 0)
            {

                if (PlayerPrefs.GetFloat("PlusJoy") > 0)
                {
                    joyPlus = 1;
                }
                if (PlayerPrefs.GetFloat("MinJoy") > 0)
                {
                    joyMin = 1;
                }
                if (PlayerPrefs.GetFloat("PlusHunger") > 0)
                {
                    hungerPlus = 1;
                }
                if (PlayerPrefs.GetFloat("MinHunger") > 0)
                {
                    hungerMin = 1;
                }
                if (PlayerPrefs.GetFloat("PlusToilet") > 0)
                {
                    toiletPlus = 1;
                }
                if (PlayerPrefs.GetFloat("MinToilet") > 0)
                {
                    toiletMin = 1;
                }
                if (PlayerPrefs.GetFloat("PlusSleep") > 0)
                {
                    sleepPlus = 1;
                }
                if (PlayerPrefs.GetFloat("MinSleep") > 0)
                {
                    sleepMin = 1;
                }

                // LoadScene switches at the end of the frame, so Start may still run on this
                // object in "Accueil" first.
                SceneManager.LoadScene("Room");
            }
        }

        // Every other scene, and "Accueil" without that jump, reads the flags the same way; a key
        // at 0 or missing leaves its flag at 0.
        if (SceneManager.GetActiveScene().name != "Accueil" || PlayerPrefs.GetFloat("PlusSleep") <= 0 || PlayerPrefs.GetInt("Launched") != 0)
        {
            if (PlayerPrefs.GetFloat("PlusJoy") > 0) //If PlusJoy is not on 0 
            {
                joyPlus = 1; //Save 'jJoyPlus = true'
            }
            if (PlayerPrefs.GetFloat("MinJoy") > 0) //If MinJoy is not on 0 
            {

                joyMin = 1; //Save 'jJoyMin = true'
            }
            if (PlayerPrefs.GetFloat("PlusHunger") > 0)
            {
                hungerPlus = 1;
            }
            if (PlayerPrefs.GetFloat("MinHunger") > 0)
            {
                hungerMin = 1;
            }
            if (PlayerPrefs.GetFloat("PlusToilet") > 0)
            {
                toiletPlus = 1;
            }
            if (PlayerPrefs.GetFloat("MinToilet") > 0)
            {
                toiletMin = 1;
            }
            if (PlayerPrefs.GetFloat("PlusSleep") > 0)
            {
                sleepPlus = 1;
            }
            if (PlayerPrefs.GetFloat("MinSleep") > 0)
            {
                sleepMin = 1;
            }
        }

    }
    void Start ()
    {
        // All four timers start one second in, so the first rates are written one second after
        // Start.
        InvokeRepeating("BarJoy", 1.0f, 1.0f); //Every second, repeat this function
        InvokeRepeating("BarHunger", 1.0f, 1.0f); //Every second, repeat this function
        InvokeRepeating("BarToilet", 1.0f, 1.0f); //Every second, repeat this function
        InvokeRepeating("BarSleep", 1.0f, 1.0f); //Every second, repeat this function
    }
    void BarJoy() //This thing is seriously not complicated. 1.0f = 1%, 0.5f = 50% etc...
    {
        if (joyPlus == 1) //If you have more time after shower, you have more Joy.
        {
            // With timeMult at 1 the rate is 1/360 a tick, so an empty bar needs 360 ticks (six
            // minutes) to fill.
            PlayerPrefs.SetFloat("PlusJoy", Mathf.Clamp(timeMult / 360, 0f, 1f)); 
        }
        else //Else if you're 'healthy'
        {
            // Writing 0 turns the flag off on the next Awake, since only values above 0 set it.
            PlayerPrefs.SetFloat("PlusJoy", 0.0f); //No changes, stable joy.
        }
        if (joyMin == 1) //When you're starving, it will be bad for your mood
        {
            // Every Min rate uses 7200, so a full bar at timeMult 1 drains over two hours; the
            // clamp keeps a large timeMult to 1 a tick.
            PlayerPrefs.SetFloat("MinJoy", Mathf.Clamp(timeMult / 7200, 0f, 1f)); 
        }
        else //Else if you're 'healthy'
        {
            PlayerPrefs.SetFloat("MinJoy", 0.0f); //No changes, stable joy.
        }
    }
    void BarHunger()
    {
        if (hungerMin == 1) //With the time, you will always worse and worse. You're starving, it's a fact.
        {
   
            PlayerPrefs.SetFloat("MinHunger", Mathf.Clamp(timeMult / 7200, 0f, 1f)); 
        }
        else //Else, if you have a 'Healthy'
        {
            PlayerPrefs.SetFloat("MinHunger", 0.0f); //... Just do nothing, stable stats.
        }
    }
    public void BarHungerAdd() //If you eat
    {
        eat = 1;
        // foodMult defaults to 0, so this does nothing unless a caller sets it first; the bar
        // stays within 0 to 1.
        PlayerPrefs.SetFloat("BarHunger", Mathf.Clamp(PlayerPrefs.GetFloat("BarHunger") + foodMult, 0f, 1f)); //Add "X" to hunger (has foodMult are higher in hamburger.)
        // Joy gains half as much, e.g. foodMult 0.2 adds 0.2 hunger and 0.1 joy.
        PlayerPrefs.SetFloat("BarJoy", Mathf.Clamp(PlayerPrefs.GetFloat("BarJoy") + foodMult / 2, 0f, 1f)); //Add half of the "X" to joy.
    }
    public void BoostSleep() //ESpresso boost
    {
        eat = 1;
        PlayerPrefs.SetFloat("BarSleep", 1.0f); //Put sleep on 100%
    }

    public void BoostJoy() //Joy boost
    {
        eat = 1;
        PlayerPrefs.SetFloat("BarJoy", 1.0f); //Put Joy on 100%
    }

    public void BoostAll() //Cheat penguin
    {
        eat = 1;
        PlayerPrefs.SetFloat("BarHunger", 1.0f); //Stats on max
        PlayerPrefs.SetFloat("BarJoy", 1.0f);
        PlayerPrefs.SetFloat("BarSleep", 1.0f); 
        PlayerPrefs.SetFloat("BarToilet", 1.0f);
    }
    public void BoostCoins()
    {
        eat = 1;
        // No upper limit is applied, so repeated calls keep adding 1500 each.
        PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 1500); //Get coins
    }

    void BarToilet()
    {
        if (toiletPlus == 1) //Toilet, nothing really complicated.
        {
            // At 1/30 a tick, the fastest Plus rate, an empty toilet bar fills in 30 seconds.
            PlayerPrefs.SetFloat("PlusToilet", Mathf.Clamp(timeMult / 30, 0f, 1f)); 
        }
        else
        {
            PlayerPrefs.SetFloat("PlusToilet", 0.0f);
        }
        if (toiletMin == 1)
        {
            PlayerPrefs.SetFloat("MinToilet", Mathf.Clamp(timeMult / 7200, 0f, 1f)); 
        }
        else
        {
            PlayerPrefs.SetFloat("MinToilet", 0.0f);
        }
    }
    void BarSleep() //Obivous sleep logic is the same of this.
    {
        if (sleepPlus == 1)
        {
            
            // At 1/240 a tick sleep refills in four minutes from empty.
            PlayerPrefs.SetFloat("PlusSleep", Mathf.Clamp(timeMult / 240, 0f, 1f)); 
        }
        else
        {
            PlayerPrefs.SetFloat("PlusSleep", 0.0f);
        }
        if (sleepMin == 1)
        {
            
            PlayerPrefs.SetFloat("MinSleep", Mathf.Clamp(timeMult / 7200, 0f, 1f)); 
        }
        else
        {
            PlayerPrefs.SetFloat("MinSleep", 0.0f);
        }

        // Rewrites the same PlusSleep value set above; the stored rate does not change.
        if (PlayerPrefs.GetFloat("BarSleep") < 1 && sleepPlus == 1)
        {
            
            PlayerPrefs.SetFloat("PlusSleep", Mathf.Clamp(timeMult / 240, 0f, 1f)); 
        }

    }
}
