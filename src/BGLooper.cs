/*
 * Recycles the scrolling pipe panels and spawns enemies and a prop as the player falls. The object
 * stays 11 units above the player, so each Pipe panel the player has passed reaches its trigger.
 * That panel is moved down by ten panel heights, gets a new random x between pipeMin and pipeMax,
 * and may spawn objects near its new place. Start scatters every pipe's x once, and Update raises
 * the enemy odds as Score.score grows.
 */
using UnityEngine;

public class BGLooper : MonoBehaviour
{
    int score100;
    int Randomnum = 25;		//数字越大道具出现的概率越低

    private Transform player;		//当前主角的位置
    int numBGPanels = 10;			//背景的数量

    public GameObject[] enemy;
    public GameObject[] Props;

    float pipeMax = 2.0f;		//管子的最大点，相对于原来的位置
    float pipeMin = -2.0f;	//管子的最小点，同上


    // Use this for initialization
    void Start()
    {
        player = GameObject.FindGameObjectWithTag("Player").transform;

        GameObject[] pipes = GameObject.FindGameObjectsWithTag("Pipe");		//找到所有管子
        for (int i = 0; i < pipes.Length; i++)
        {
            Vector3 pPos = pipes[i].transform.position;		//遍历所有管子，给管子随机一个位置
            pPos.x = Random.Range(pipeMin, pipeMax);
            pipes[i].transform.position = pPos;
        }
    }


    // Update is called once per frame
    void Update()
    {
        transform.position = new Vector3(transform.position.x, player.position.y + 11, 0);	//BGLOOPER的位置一直是在player的上面

        // A score of 400 gives 8 and Randomnum 17. From 750 upward the cap of 15 holds Randomnum
        // at 10, making each enemy roll at best a 1 in 10 chance.
        score100 = Mathf.RoundToInt(Score.score / 50);
        if (score100 > 15)
        {
            score100 = 15;
        }
        Randomnum = 25 - score100;		//分数越高敌人出现的概率越高
    }

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag == "Pipe")
        {
            print("Triggered: " + collider.name);
            float heightOfPanel = ((BoxCollider2D)collider).size.y;
            Vector3 pos = collider.transform.position;
            // With a panel height of 2 the panel drops 20 units, so a fixed set of panels keeps
            // reappearing beneath the player.
            pos.y -= heightOfPanel * numBGPanels;					//背景的Y轴减区域的高度
            if (collider.tag == "Pipe")
            {
                pos.x = Random.Range(pipeMin, pipeMax);
            }

            collider.transform.position = pos;

            // Each enemy index i spawns when its own roll equals i+1, so the four rolls are
            // independent and one panel can bring several enemies, placed 2.5 panel heights above
            // the panel.
            if (Random.Range(0, Randomnum) == 1 && enemy[0])
            {
                print("enemy");
                Instantiate(enemy[0], new Vector3(transform.position.x + Random.Range(3, -3), pos.y + heightOfPanel * 2 + heightOfPanel / 2, 0), Quaternion.identity);
            }
            if (Random.Range(0, Randomnum) == 2 && enemy[1])
            {
                print("enemy");
                Instantiate(enemy[1], new Vector3(transform.position.x + Random.Range(3, -3), pos.y + heightOfPanel * 2 + heightOfPanel / 2, 0), Quaternion.identity);
            }
            if (Random.Range(0, Randomnum) == 3 && enemy[2])
            {
                print("enemy");
                Instantiate(enemy[2], new Vector3(transform.position.x + Random.Range(3, -3), pos.y + heightOfPanel * 2 + heightOfPanel / 2, 0), Quaternion.identity);
            }
            if (Random.Range(0, Randomnum) == 4 && enemy[3])
            {
                print("enemy");
                Instantiate(enemy[3], new Vector3(transform.position.x + Random.Range(3, -3), pos.y + heightOfPanel * 2 + heightOfPanel / 2, 0), Quaternion.identity);
            }

            // The prop uses a fixed 1 in 30 roll that does not change with the score.
            if (Random.Range(0, 30) == 15 && Props[0])
            {
                print("Props");
                Instantiate(Props[0], new Vector3(transform.position.x + Random.Range(3, -3), pos.y + heightOfPanel / 3, 0), Quaternion.identity);
            }
        }
    }
}
