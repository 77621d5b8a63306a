/*
 * Drives the kill line that chases the falling player and shows a warning as it nears. Within 30
 * units it moves down at 3.6 units per second. When farther away and still above the player, it
 * jumps to 28 units above the player. Between 12 and 20 units away and above, the exclamatory
 * object is shown, and otherwise it is hidden.
 */
using UnityEngine;

public class dealLine : MonoBehaviour
{
    public GameObject exclamatory;
    private GameObject player;		//敌人一致移动，故取主角为参考物
    int num;
    // Use this for initialization
    void Start()
    {
        player = GameObject.Find("player");

    }

    // Update is called once per frame
    void Update()
    {
        if (!player)
        {
            return;
        }
        float dis = Vector3.Distance(player.transform.position, transform.position);		//计算主角和敌人的距离
        if (gameObject.name == "dealLine" && player)
        {
            if (dis > 30)
            {
                if (transform.position.y - player.transform.position.y > 0)
                {
                    // When directly above the player, 28 units is inside the 30-unit range, so the
                    // line starts descending again on the next frame.
                    transform.position = new Vector3(transform.position.x, player.transform.position.y + 28, transform.position.z);
                }
            }
            else if (dis < 30)
            {
                transform.Translate(Vector3.down * 3.6f * Time.deltaTime);
            }

            if (dis < 20 && dis > 12 && transform.position.y - player.transform.position.y > 0)
            {
                if (exclamatory)
                {
                    exclamatory.SetActive(true);
                }
            }
            else
            {
                exclamatory.SetActive(false);
            }
        }
    }
}
