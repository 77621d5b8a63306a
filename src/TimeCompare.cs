/*
 * Measures how long the app was away, and sets the text language. Quitting or pausing saves the
 * current time under "sysString". Start runs at launch and again on resume, and stores the seconds
 * since that saved time in "TimeDiff". On resume, components on "Instance" are then re-run.
 */
using UnityEngine;

public class TimeCompare : MonoBehaviour
{
    private System.DateTime currentDate, oldDate;
    void Start()
    {
        // Only these four languages and Unknown set Localization.language; any other system
        // language keeps its earlier value.
        if (Application.systemLanguage.ToString() == "English")
        {
            Localization.language = "English";
        }

        if (Application.systemLanguage.ToString() == "German")
        {
            Localization.language = "German";
        }

        if (Application.systemLanguage.ToString() == "French")
        {
            Localization.language = "Francais";
        }

        if (Application.systemLanguage.ToString() == "Portuguese")
        {
            Localization.language = "Portuguese";
        }

        if (Application.systemLanguage.ToString() == "Unknown")
        {
            Localization.language = "English";
        }
        currentDate = System.DateTime.Now;
        // ToBinary and FromBinary round-trip the DateTime with its kind. An absence of 90 seconds
        // stores 90 in TimeDiff.
        oldDate = System.DateTime.FromBinary(System.Convert.ToInt64(PlayerPrefs.GetString("sysString")));
        System.TimeSpan difference = currentDate.Subtract(oldDate);
        PlayerPrefs.SetFloat("TimeDiff", (float)difference.TotalSeconds);
    }
    void OnApplicationQuit()
    {
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("Launched", 0);
    }
    void OnApplicationPause(bool paused)
    {
        if (paused)
        {
            OnApplicationQuit();
        }

        if (!paused)
        {
            // Start runs first, so TimeDiff is current before the two components are re-run.
            Start();
            BesoinsManager manager = GameObject.Find("Instance").GetComponent<BesoinsManager>();
            BesoinsModifier modifiers = GameObject.Find("Instance").GetComponent<BesoinsModifier>();
            modifiers.Awake();
            manager.Start();           
        }
    }
}
