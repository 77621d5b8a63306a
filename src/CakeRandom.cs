using UnityEngine;

/// <summary>
/// Shows one random cake, counts it and takes one of each of the six ingredients.
/// </summary>
public class CakeRandom : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
        // Random.Range with ints excludes the upper bound, so Cake01 to Cake05 can be picked.
        GameObject cakeObject = GameObject.Find("Cake0" + Random.Range(1, 6));
        UI2DSprite cake = cakeObject.GetComponent<UI2DSprite>();
        cake.enabled = true;
        // Each cake count stops at 20, but the ingredients below are still used up when it is
        // full.
        PlayerPrefs.SetInt("Count" + cakeObject.name, Mathf.Clamp(PlayerPrefs.GetInt("Count" + cakeObject.name) + 1, 0, 20));
        // Counts are not checked, so they go below 0 if an ingredient was already at 0.
        PlayerPrefs.SetInt("CountFloor", PlayerPrefs.GetInt("CountFloor") - 1);
        PlayerPrefs.SetInt("CountMilk", PlayerPrefs.GetInt("CountMilk") - 1);
        PlayerPrefs.SetInt("CountEggs", PlayerPrefs.GetInt("CountEggs") - 1);
        PlayerPrefs.SetInt("CountSugar", PlayerPrefs.GetInt("CountSugar") - 1);
        PlayerPrefs.SetInt("CountButter", PlayerPrefs.GetInt("CountButter") - 1);
        PlayerPrefs.SetInt("CountOil", PlayerPrefs.GetInt("CountOil") - 1);
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
