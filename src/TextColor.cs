/*
 * Each frame colors four GUIText labels as two pairs, one red and one black, from saved settings:
 * labels 0 and 1 follow isGravity, and labels 2 and 3 follow level.
 */
using UnityEngine;

public class TextColor : MonoBehaviour
{
    public GUIText[] text;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetString("isGravity") == "false")
        {
            //不重力变为黑色
            text[0].color = Color.black;
            text[1].color = Color.red;
        }
        else
        {
            //有重力变为红色
            text[0].color = Color.red;
            text[1].color = Color.black;
        }
        // Any level other than 1, including an unset key read as 0, turns label 3 red.
        if (PlayerPrefs.GetInt("level") == 1)
        {
            text[3].color = Color.black;
            text[2].color = Color.red;
        }
        else
        {
            text[3].color = Color.red;
            text[2].color = Color.black;
        }
    }
}
