/*
 * Drains four need bars kept in PlayerPrefs, each clamped to 0..1. On Start, if Launched is 0, it
 * first applies the stored TimeDiff as offline decay and then sets Launched. During that decay,
 * sleep refills instead of draining when PlusSleep is nonzero. Four repeating calls then update
 * one bar per second, subtracting a base rate plus its Min key minus its Plus key, so other code
 * changes the speed through those keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BesoinsManager : MonoBehaviour {

    /// <summary>
    /// Scales every base drain rate. At 1, joy falls by 1/3600 per second and empties in an hour;
    /// hunger, toilet and sleep empty in 2, 2.5 and 4 hours.
    /// </summary>
    public float timeMult = 1;
    float timeDiff;

    float joyCurrent;
    float hungerCurrent;
    float toiletCurrent;
    float sleepCurrent;

    float joyPlus;
    float hungerPlus;
    float toiletPlus;
    float sleepPlus;

    float joyMin;
    float hungerMin;
    float toiletMin;
    float sleepMin;


    // Use this for initialization
    public void Start ()
    {
        timeDiff = PlayerPrefs.GetFloat("TimeDiff");
        // Example: TimeDiff 3600 with timeMult 1 removes 1 from joy, 0.5 from hunger and 0.4 from
        // toilet.
        if(PlayerPrefs.GetInt("Launched")==0)
        {
            PlayerPrefs.SetFloat("BarJoy", Mathf.Clamp(PlayerPrefs.GetFloat("BarJoy") - (timeDiff * timeMult / 3600), 0, 1));
            PlayerPrefs.SetFloat("BarHunger", Mathf.Clamp(PlayerPrefs.GetFloat("BarHunger") - (timeDiff * timeMult / 7200), 0, 1));
            PlayerPrefs.SetFloat("BarToilet", Mathf.Clamp(PlayerPrefs.GetFloat("BarToilet") - (timeDiff * timeMult / (9000)), 0, 1));
            PlayerPrefs.SetInt("Launched", 1);
            if (PlayerPrefs.GetFloat("PlusSleep") ==0 )
            {
                PlayerPrefs.SetFloat("BarSleep", Mathf.Clamp(PlayerPrefs.GetFloat("BarSleep") - (timeDiff * timeMult / (14400)), 0, 1));
            }
            else
            {
                PlayerPrefs.SetFloat("BarSleep", Mathf.Clamp(PlayerPrefs.GetFloat("BarSleep") + (timeDiff * timeMult / (14400)), 0, 1));
            }               
        }
        // Start is public, so clearing the timers first keeps a repeated call from stacking a
        // second set.
        CancelInvoke();
        InvokeRepeating("BarJoy", 1f, 1f);
        InvokeRepeating("BarHunger", 1f, 1f);
        InvokeRepeating("BarToilet", 1f, 1f);
        InvokeRepeating("BarSleep", 1f, 1f);
    }

    private void BarJoy()
    {
        joyCurrent = PlayerPrefs.GetFloat("BarJoy");
        joyPlus = PlayerPrefs.GetFloat("PlusJoy");
        joyMin = PlayerPrefs.GetFloat("MinJoy");
        PlayerPrefs.SetFloat("BarJoy", Mathf.Clamp(joyCurrent - ((timeMult / 3600)+joyMin-joyPlus), 0, 1));
    }

    private void BarHunger()
    {
        hungerCurrent = PlayerPrefs.GetFloat("BarHunger");
        hungerPlus = PlayerPrefs.GetFloat("PlusHunger");
        hungerMin = PlayerPrefs.GetFloat("MinHunger");
        PlayerPrefs.SetFloat("BarHunger", Mathf.Clamp(hungerCurrent - ((timeMult / 7200) + hungerMin - hungerPlus), 0, 1));
    }

    private void BarToilet()
    {
        toiletCurrent = PlayerPrefs.GetFloat("BarToilet");
        toiletPlus = PlayerPrefs.GetFloat("PlusToilet");
        toiletMin = PlayerPrefs.GetFloat("MinToilet");
        // With PlusToilet 0.01 and MinToilet 0, the toilet bar rises by about 0.0099 per second.
        PlayerPrefs.SetFloat("BarToilet", Mathf.Clamp(toiletCurrent - ((timeMult / (9000))+toiletMin-toiletPlus), 0, 1));
    }

    private void BarSleep()
    {
        sleepCurrent = PlayerPrefs.GetFloat("BarSleep");
        sleepPlus = PlayerPrefs.GetFloat("PlusSleep");
        sleepMin = PlayerPrefs.GetFloat("MinSleep");
        PlayerPrefs.SetFloat("BarSleep", Mathf.Clamp(sleepCurrent - ((timeMult / (14400))+sleepMin-sleepPlus), 0, 1));
    }

}
