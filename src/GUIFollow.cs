using UnityEngine;

public class GUIFollow : MonoBehaviour
{
    public GameObject CameraGame;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Keeps the GUI at z -1 over the game camera's x and y.
        transform.position = new Vector3(CameraGame.transform.position.x, CameraGame.transform.position.y, -1);
    }
}
