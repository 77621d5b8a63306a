/*
 * Turns the pet's need bars in PlayerPrefs, bathroom state, taps and feeding into float parameters
 * on Arthur's animator. Tap commands and three repeating timers only store 0.1 in a field. Update
 * copies that field to its parameter and resets it to 0, so a request shows for one frame. Other
 * checks in Update set parameters every frame from the bars, the active scene, the BathManager
 * flags and the game-button flags, which it clears after reading. Start must run first to find the
 * Loader, Instance and Arthur objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AnimationManager : MonoBehaviour {

    #region Variables

    Animator anim;
    Loader loader;
    BesoinsModifier modifiers;
    BathManager bathManager;
    /// <summary>
    /// Counts Tete and Body taps; at 20, Update plays Ko and restarts the count.
    /// </summary>
    int countKo;

    /// <summary>
    /// Pending values for the tap parameters: a command sets 0.1, and Update writes it to the
    /// animator and zeroes it.
    /// </summary>
    float tete;
    float wings;
    float feet;
    float body;

    /// <summary>
    /// Pending values set by the repeating need checks and flushed by Update in the same way.
    /// </summary>
    float needFood;
    float needToilet;
    float needSleep;

    #endregion
    #region Functions
    
    // Use this for initialization
    void Start ()
    {
        loader = GameObject.Find("Loader").GetComponent<Loader>();
        modifiers = GameObject.Find("Instance").GetComponent<BesoinsModifier>();
        bathManager = loader.GetComponent<BathManager>();

        anim = GameObject.Find("Arthur").GetComponent<Animator>();
        // The need checks start after 1 second, then repeat every 10, 1.25 and 12 seconds. A check
        // sets its field only when its bar condition holds.
        InvokeRepeating("NeedFood", 1, 10);
        InvokeRepeating("NeedToilet", 1, 1.25f);
        InvokeRepeating("NeedSleep", 1, 12);
    }
	
	// Update is called once per frame
	void Update ()
    {
        #region Status
        // Sleep and SleepExit are kept opposite: any positive sleep refill plays Sleep, otherwise
        // SleepExit.
        if (PlayerPrefs.GetFloat("PlusSleep")>0)
        {
            anim.SetFloat("Sleep", 0.1f);
            anim.SetFloat("SleepExit", 0);

        }
        else
        {
            anim.SetFloat("SleepExit", 0.1f);
            anim.SetFloat("Sleep", 0);
        }

        // In the bathroom, a toilet bar at exactly 1 plays ToiletExit.
        if (SceneManager.GetActiveScene().name == "Bathroom" && PlayerPrefs.GetFloat("BarToilet")==1)
        {
            anim.SetFloat("ToiletExit", 0.1f);
        }
        else
        {
            anim.SetFloat("ToiletExit", 0);
        }

        if (SceneManager.GetActiveScene().name == "Bathroom" && bathManager.toilet ==1)
        {
            anim.SetFloat("Toilet", 0.1f);
        }
        else
        {
            anim.SetFloat("Toilet", 0);
        }

        // BathExit plays only while bath is 1 and the toilet step is not active, which is the
        // two-second window started by BathManager.Bath.
        if (SceneManager.GetActiveScene().name == "Bathroom" && bathManager.toilet !=1 &&  bathManager.bath == 1)
        {
            anim.SetFloat("BathExit", 0.1f);
        }
        else
        {
            anim.SetFloat("BathExit", 0);
        }

        // On the 20th head or body tap, Tete and Body are cleared and Ko plays for this frame. The
        // Tete and Body writes below skip while Ko reads 0.1, so a pending tap goes out on the
        // next frame.
        if (countKo==20)
        {
            anim.SetFloat("Tete", 0);
            anim.SetFloat("Body", 0);
            anim.SetFloat("Ko", 0.1f);
            countKo = 0;
        }
        else
        {
            anim.SetFloat("Ko", 0);
        }


        // A game-button press from either loader is handled for one frame. Only the most urgent
        // unmet need gets its parameter, toilet first, then sleep, then food. Both flags are then
        // cleared, so the next frame resets all three.
        if (Loader.gameButton == 1 || LoaderInGame.gameButton == 1)
        {
            if (PlayerPrefs.GetFloat("BarToilet") < 0.3f)
            {
                anim.SetFloat("NoToilet", 0.1f);
            }                
            else if (PlayerPrefs.GetFloat("BarSleep") < 0.3f)
            {
                anim.SetFloat("NoSleep", 0.1f);
            }       
            else if (PlayerPrefs.GetFloat("BarHunger") < 0.3f && PlayerPrefs.GetFloat("BarSleep") > 0.3f)
            {
                anim.SetFloat("NoFood", 0.1f);
            }

            LoaderInGame.gameButton = 0;
            Loader.gameButton = 0;
        }
        else
        {
            anim.SetFloat("NoFood", 0f);
            anim.SetFloat("NoSleep", 0f);
            anim.SetFloat("NoToilet", 0f);
        }
       
        // modifiers.eat is cleared here, so one feeding plays "Eat" for a single frame.
        if (modifiers.eat == 1)
        {
            anim.SetFloat("Eat", 0.1f);
            modifiers.eat = 0;
        }  
        else
        {
            anim.SetFloat("Eat", 0f);
        }
        // Rot plays whenever hunger is above 0.9.
        if (PlayerPrefs.GetFloat("BarHunger") > 0.9f)
        {
            anim.SetFloat("Rot", 0.1f);
        }
        else
        {
            anim.SetFloat("Rot", 0);
        }
        #endregion

        #region Animations
        // These fields are only ever 0 or 0.1, so each write runs every frame: a pending 0.1 goes
        // out once, then 0 on the following frame.
        if (wings >= 0)
        {
            anim.SetFloat("Wings", wings);
            wings = 0;
        }

        if (feet >= 0)
        {
            anim.SetFloat("Feet", feet);
            feet = 0;
        }

        if (tete >= 0 && anim.GetFloat("Ko") != 0.1f)
        {
            anim.SetFloat("Tete", tete);
            tete = 0;
        }

        if (body >= 0 && anim.GetFloat("Ko") != 0.1f)
        {
            anim.SetFloat("Body", body);
            body = 0;
        }

        if (needFood >= 0 && modifiers.eat!= 1)
        {
            anim.SetFloat("NeedFood", needFood);
            needFood = 0;
        }

        if (needToilet >= 0)
        {
            anim.SetFloat("NeedToilet", needToilet);
            needToilet = 0;
        }

        if (needSleep >= 0)
        {
            anim.SetFloat("NeedSleep", needSleep);
            needSleep = 0;
        }
        #endregion
    }

    #region Commands
    /// <summary>
    /// A head tap pulses Tete and counts toward the Ko at 20, as a body tap does.
    /// </summary>
    public void Tete()
    {
        tete = 0.1f;
        countKo = countKo + 1;
    }
    public void Wings()
    {
        wings = 0.1f;
    }
    public void Feet()
    {
        feet = 0.1f;
    }
    public void Body()
    {
        body = 0.1f;
        countKo = countKo + 1;
    }
    /// <summary>
    /// Acts only in the Kitchen. Example: hunger 0.5, toilet 0.8 and sleep 0.8 give JoyHead and set
    /// joyPlus, while hunger 0.95 gives FoodFull instead.
    /// </summary>
    public void JoyHead()
    {
        // A full pet, or one that needs the toilet or sleep, shows "FoodFull"; otherwise the head
        // tap gives JoyHead and the joy bonus.
        if (SceneManager.GetActiveScene().name == "Kitchen" && (PlayerPrefs.GetFloat("BarHunger") > 0.9f || PlayerPrefs.GetFloat("BarToilet") < 0.3f || PlayerPrefs.GetFloat("BarSleep") < 0.3f))
        {
            anim.SetFloat("FoodFull", 0.1f);
        }
        else if (SceneManager.GetActiveScene().name == "Kitchen" && PlayerPrefs.GetFloat("BarToilet") < 0.3f)
        {
            anim.SetFloat("FoodFull", 0.1f);
        }
        else if (SceneManager.GetActiveScene().name == "Kitchen" && PlayerPrefs.GetFloat("BarSleep") < 0.3f)
        {
            anim.SetFloat("FoodFull", 0.1f);
        }
        else if (SceneManager.GetActiveScene().name == "Kitchen")
        {
            if (PlayerPrefs.GetFloat("BarHunger") > 0.95f || PlayerPrefs.GetFloat("BarToilet") > 0.3f || PlayerPrefs.GetFloat("BarSleep") > 0.3f)
            {
                anim.SetFloat("JoyHead", 0.1f);
                modifiers.joyPlus = 1;
            }
        }
    }
    /// <summary>
    /// Undoes every value JoyHead can set, including the joy bonus flag.
    /// </summary>
    public void JoyHeadOut()
    {
        anim.SetFloat("JoyHead", 0f);
        anim.SetFloat("FoodFull", 0f);
        modifiers.joyPlus = 0;
    }
    void NeedFood()
    {
        // Hunger is signalled only when toilet and sleep are both above 0.3, so a toilet or sleep
        // need takes precedence.
        if (PlayerPrefs.GetFloat("BarHunger")<0.4f && PlayerPrefs.GetFloat("BarToilet") > 0.3f && PlayerPrefs.GetFloat("BarSleep") > 0.3f)
        {
            needFood = 0.1f;
        }
    }
    void NeedToilet()
    {
        if (PlayerPrefs.GetFloat("BarToilet") < 0.3f )
        {
            needToilet = 0.1f;
        }
    }
    void NeedSleep()
    {
        // Sleep likewise yields to a toilet need.
        if (PlayerPrefs.GetFloat("BarSleep") < 0.3f && PlayerPrefs.GetFloat("BarToilet") >0.3f)
        {
            needSleep = 0.1f;
        }
    }

    #endregion 
    #endregion
}
