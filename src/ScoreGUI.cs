using UnityEngine;

public class ScoreGUI : MonoBehaviour
{

    /// <summary>
    /// Inspector slot for a legacy GUIText; this component does nothing with it.
    /// </summary>
    public GUIText scoreUI;

    // Use this for initialization
    void Start()
    {
    }
}
