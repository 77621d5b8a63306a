using UnityEngine;

/// <summary>
/// Holds inspector references to menu objects and has no behaviour of its own.
/// </summary>
public class AllGUI : MonoBehaviour
{
    public GameObject StartButton;
    public GameObject PauseButton;
    public GameObject box;
    public GameObject startbutton;
    public GameObject settingbutton;
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
