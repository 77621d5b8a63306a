using UnityEngine;
using UnityEngine.SceneManagement;

public class AgeBonus : MonoBehaviour {
    private int Age;

    // Use this for initialization
    void Start () {
        Age = PlayerPrefs.GetInt("Age");
    }
	
	// Update is called once per frame
	void Update () {
        // Only one level is granted per frame, so a jump of several levels plays several pop-ups
        // and grants 100 coins each over later frames.
        if (PlayerPrefs.GetInt("Age") > Age)
        {
            Age = Age + 1;
            SceneManager.LoadScene(sceneName: "PopUpBonus", mode: LoadSceneMode.Additive);
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 100);
        }
    }
}
