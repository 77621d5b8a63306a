/*
 * Shows the children of "Menu - Tuto" for two seconds at scene start, then hides them; they are
 * also hidden every frame while Time.timeScale is 0.
 */
using UnityEngine;

public class TutosGame : MonoBehaviour
{
    void Start()
    {
        GameObject menu = GameObject.Find("Menu - Tuto");
        foreach (Transform button in menu.transform)
        {
            button.gameObject.SetActive(true);
        }
        // Invoke counts scaled time, so with timeScale at 0 Wait is delayed.
        Invoke("Wait", 2);

    }

    void Wait()
    {
            GameObject menu = GameObject.Find("Menu - Tuto");
            foreach (Transform button in menu.transform)
            {
                button.gameObject.SetActive(false);
            }        
    }

    void Update()
    {
        if (Time.timeScale == 0)
        {
            GameObject menu = GameObject.Find("Menu - Tuto");
            foreach (Transform button in menu.transform)
            {
                button.gameObject.SetActive(false);
            }
        }
    }
}
