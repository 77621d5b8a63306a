using UnityEngine;

public class StrongScript : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Each frame schedules another removal; the first call wins, so the object lasts ten
        // seconds from its first frame.
        Destroy(gameObject,10);
        // Turns 2 degrees per frame, so spin speed follows the frame rate.
        transform.Rotate(0, 0, 2);
    }

    void OnCollisionEnter2D(Collision2D coll)
    {
        if (coll.collider.name == "player")
        {
            Destroy(gameObject);
        }
    }
}
