/*
 * Mirrors four stored need values onto four UI sliders found by object name. Start looks the
 * sliders up once, then four repeating calls copy the matching PlayerPrefs floats onto them every
 * 0.5 seconds, so a changed value appears on its bar within about half a second.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BesoinsProgress : MonoBehaviour
{
	private UISlider joy;

	private UISlider hunger;

	private UISlider toilet;

	private UISlider sleep;

	private void Start()
	{
		// Each named object must exist and be active when Start runs, because Find returns null
		// otherwise and the GetComponent call then throws.
		joy = GameObject.Find("Control - Joy Progress Bar").GetComponent<UISlider>();
		hunger = GameObject.Find("Control - Hunger Progress Bar").GetComponent<UISlider>();
		toilet = GameObject.Find("Control - Toilet Progress Bar").GetComponent<UISlider>();
		sleep = GameObject.Find("Control - Sleep Progress Bar").GetComponent<UISlider>();
		InvokeRepeating("BarJoy", 0f, 0.5f);
		InvokeRepeating("BarHunger", 0f, 0.5f);
		InvokeRepeating("BarToilet", 0f, 0.5f);
		InvokeRepeating("BarSleep", 0f, 0.5f);
	}

	private void BarJoy()
	{
		// GetFloat returns 0 for a missing key, so a bar shows empty until its value has been
		// saved.
		joy.value = PlayerPrefs.GetFloat("BarJoy");
	}

	private void BarHunger()
	{
		hunger.value = PlayerPrefs.GetFloat("BarHunger");
	}

	private void BarToilet()
	{
		toilet.value = PlayerPrefs.GetFloat("BarToilet");
	}

	private void BarSleep()
	{
		sleep.value = PlayerPrefs.GetFloat("BarSleep");
	}
}
