using UnityEngine;

public class FollowPlayer : MonoBehaviour
{
    private Transform player;
    /// <summary>
    /// Cz fixes the depth, so only the player's height is tracked.
    /// </summary>
    public int Cz;
    // Use this for initialization
    void Awake()
    {
        // Needs an object tagged Player when the scene awakes.
        player = GameObject.FindGameObjectWithTag("Player").transform;
    }

    // Update is called once per frame
    void Update()
    {
        //用player.position创建一个新的位置，将Y赋值给当前相机的y
        transform.position = new Vector3(transform.position.x, player.position.y, Cz);
    }
}
