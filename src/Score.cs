/*
 * Counts points in the static score that BGLooper and PlayerControl read. It adds one for each
 * trigger tagged score and saves any new best to PlayerPrefs at once.
 */
using UnityEngine;

public class Score : MonoBehaviour
{
    [HideInInspector]
    public static int score;

    public GUIText scoreUI;
    // Use this for initialization
    void Start()
    {
        // Reset here because a static keeps its value when the scene reloads.
        score = 0;
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "score")
        {
            score++;
            if (score > PlayerPrefs.GetInt("HighScoreFallDown"))
                PlayerPrefs.SetInt("HighScoreFallDown", score);
            if (scoreUI)
            {
                scoreUI.text = "Score : " + score;
            }
        }
    }
}
