using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class BathManager : MonoBehaviour
{
	#region Variables

	GameObject fx;
	BesoinsModifier modifiers;
	public int toilet = 0;
	public int bath;
	#endregion

	#region Functions

	// Use this for initialization
	void Start ()
    {
        modifiers = GameObject.Find("Instance").GetComponent<BesoinsModifier>();
        // Entering with toilet below 0.8 forces the toilet step first, with the toilet refill on,
        // which blocks Bath until the bar reaches exactly 1.
        if (PlayerPrefs.GetFloat("BarToilet") < 0.8)
        {
            toilet = 1;
            modifiers.toiletPlus = 1;
        }
        fx = GameObject.Find("CFXM3_FireRain");
        // The effect is parked far off-screen at x -2820 and brought in to x -282 only during a
        // bath.
        fx.transform.localPosition = new Vector3(-2820f, 220f, -800f);
    }

    public void Bath()
    {
        if (toilet == 0)
        {
            fx.transform.localPosition = new Vector3(-282f, 220f, -800f);
            bath = 1;
            // Started by name, so the coroutine can be found through its method name; the bath
            // state lasts two seconds.
            StartCoroutine("BathEnd");
        }
    }

	IEnumerator BathEnd()
	{
		yield return new WaitForSeconds (2f);
		bath = 0;
		fx.transform.localPosition = new Vector3 (-2820f, 220f, -800f);
	}
	// Update is called once per frame
	void Update ()
    {
		// Only an exactly full toilet bar ends the toilet step and stops the toilet refill.
		if (PlayerPrefs.GetFloat ("BarToilet") == 1)
		{
			toilet = 0;
			modifiers.toiletPlus = 0;
		}
		
	}
	#endregion
}
