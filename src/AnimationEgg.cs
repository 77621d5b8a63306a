/*
 * Drives a two-tap egg-opening sequence. The first OpenHead call starts the head animation and the
 * egg sound. The second opens the whole egg, plays the bonus sound and, after three seconds,
 * records the first launch and loads the stats pop-up additively. While either animator float is
 * at 0.1, Update slides the Arthur object down, and once the egg is fully open it turns off the
 * spotlight. Start must run before OpenHead or Update, because it finds the animator, objects and
 * audio source.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class AnimationEgg : MonoBehaviour {

    Animator anim;
    GameObject arthur;
    Light spotlight;

    AudioSource son;

    public AudioClip egg;
    public AudioClip bonus;

    // Use this for initialization
    void Start () {
        anim = GameObject.Find("Oeuf").GetComponent<Animator>();
        arthur = GameObject.Find("Arthur");
        spotlight = GameObject.Find("SpotlightDel").GetComponent<Light>();
        son = GetComponent<AudioSource>();
    }
	
	public void OpenHead ()
	{
		// Once OpenAll is set, further taps do nothing.
		if (anim.GetFloat ("OpenAll") == 0)
		{
			if (anim.GetFloat ("OpenHead") == 0)
			{
				anim.SetFloat ("OpenHead", 0.1f);
				son.clip = egg;
				son.Play ();
			}
			else
			{
				anim.SetFloat ("OpenHead", 0f);
				anim.SetFloat ("OpenAll", 0.1f);
				StartCoroutine (Wait (3f));
				son.clip = bonus;
				son.Play ();
			}
		}
	}

	void Update()
	{
		if (anim.GetFloat ("OpenHead") == 0.1f)
		{
			arthur.transform.localPosition = new Vector3 (arthur.transform.localPosition.x,
				Mathf.Lerp (arthur.transform.localPosition.y, -150, Time.deltaTime * 3), arthur.transform.localPosition.z);
		}
		if (anim.GetFloat ("OpenAll")==0.1f)
		{
			arthur.transform.localPosition = new Vector3 (arthur.transform.localPosition.x,
				Mathf.Lerp (arthur.transform.localPosition.y, -271, Time.deltaTime * 20), arthur.transform.localPosition.z);
            spotlight.intensity = 0;
        }
    }

    IEnumerator Wait(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        PlayerPrefs.SetInt("FirstLaunch", 1);
        SceneManager.LoadScene(sceneName: "PopUpStats", mode: LoadSceneMode.Additive);
    }
}
