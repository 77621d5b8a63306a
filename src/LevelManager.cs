/*
 * Each frame, reads bar, progress, level and age values from PlayerPrefs and advances progress,
 * level and age there.
 */
using UnityEngine;

public class LevelManager : MonoBehaviour {
	
	float hungerMinCurrent;
	float toiletMinCurrent;
	int levelCurrent;
	int level;
	int age;
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		hungerMinCurrent = PlayerPrefs.GetFloat("BarHunger");
		toiletMinCurrent = PlayerPrefs.GetFloat("BarToilet");
		levelCurrent = PlayerPrefs.GetInt ("LevelModifier");
		level = PlayerPrefs.GetInt("Level");
		age = PlayerPrefs.GetInt("Age");
		if(hungerMinCurrent == 1f || toiletMinCurrent == 1f){
		PlayerPrefs.SetInt("LevelModifier", levelCurrent + 2);
		}
		if(levelCurrent > 100)
		{
			PlayerPrefs.SetInt("LevelModifier", 0);
			PlayerPrefs.SetInt("Level", level + 1);
		}	
		// Age rises when level equals 2·age²+5: age 0 at level 5, age 1 at level 7, age 2 at level
		// 13.
		if(level == age*age*2 + 5){
		PlayerPrefs.SetInt("Age", age + 1);
		}
	}
}
