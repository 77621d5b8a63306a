/*
 * Loads the ingredient stock saved in PlayerPrefs as items under a grid, then checks the six
 * ingredient containers every frame. In Start, each stored count becomes that many copies of the
 * matching prefab, parented under "Grid". In Update, a container that holds an item turns its own
 * collider and the item's collider off. An item that does not belong in that container is replaced
 * by a fresh copy under the grid and destroyed. The COOK button's children are shown only while
 * all six containers are filled, and Cook then opens "PopUpCake".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CookManager : MonoBehaviour
{

    /// <summary>
    /// One container object per ingredient, found by name in Start; an item is in a container when
    /// it is one of the container's transform children.
    /// </summary>
    GameObject floorCnt;
    GameObject sugarCnt;
    GameObject butterCnt;
    GameObject oilCnt;
    GameObject eggsCnt;
    GameObject milkCnt;
    /// <summary>
    /// Only the children of this object are switched on and off in Update; the object itself stays
    /// active.
    /// </summary>
    GameObject button;
    /// <summary>
    /// Parent of every ingredient item, spawned ones and replacements alike; grid is its UIGrid
    /// component.
    /// </summary>
    GameObject food;
    UIGrid grid;

    /// <summary>
    /// Hold the items spawned in Start, one entry per unit of the stored count.
    /// </summary>
    GameObject[] floor;
    GameObject[] sugar;
    GameObject[] butter;
    GameObject[] oil;
    GameObject[] eggs;
    GameObject[] milk;

    // Use this for initialization
    void Start()
    {
        floorCnt = GameObject.Find("Container - Floor");
        sugarCnt = GameObject.Find("Container - Sugar");
        butterCnt = GameObject.Find("Container - Butter");
        oilCnt = GameObject.Find("Container - Oil");
        eggsCnt = GameObject.Find("Container - Eggs");
        milkCnt = GameObject.Find("Container - Milk");
        button = GameObject.Find("COOK");
        food = GameObject.Find("Grid");
        // GameObject.Find returns null when no active object has the name, so a missing "Grid"
        // makes this line throw.
        grid = food.GetComponent<UIGrid>();
 		// The stored count sets the array size. For example, CountFloor = 3 gives three Floor
 		// items, and 0 or a missing key gives an empty array and no items.
 		floor = new GameObject[PlayerPrefs.GetInt("CountFloor")];
        for (int i = 0; i < floor.Length; i++)
        {
            // Resources.Load takes the same name used as the PlayerPrefs suffix, so each prefab
            // must exist in a Resources folder under exactly that name.
            GameObject prefab = Instantiate(Resources.Load("Floor")) as GameObject;
            prefab.transform.parent = food.transform;
            floor[i] = prefab;
        }
        sugar = new GameObject[PlayerPrefs.GetInt("CountSugar")];
        for (int i = 0; i < sugar.Length; i++)
        {
            GameObject prefab = Instantiate(Resources.Load("Sugar")) as GameObject;
            prefab.transform.parent = food.transform;
            sugar[i] = prefab;
        }
        butter = new GameObject[PlayerPrefs.GetInt("CountButter")];
        for (int i = 0; i < butter.Length; i++)
        {
            GameObject prefab = Instantiate(Resources.Load("Butter")) as GameObject;
            prefab.transform.parent = food.transform;
            butter[i] = prefab;
        }
        oil = new GameObject[PlayerPrefs.GetInt("CountOil")];
        for (int i = 0; i < oil.Length; i++)
        {
            GameObject prefab = Instantiate(Resources.Load("Oil")) as GameObject;
            prefab.transform.parent = food.transform;
            oil[i] = prefab;
        }
        eggs = new GameObject[PlayerPrefs.GetInt("CountEggs")];
        for (int i = 0; i < eggs.Length; i++)
        {
            GameObject prefab = Instantiate(Resources.Load("Eggs")) as GameObject;
            prefab.transform.parent = food.transform;
            eggs[i] = prefab;
        }
        milk = new GameObject[PlayerPrefs.GetInt("CountMilk")];
        for (int i = 0; i < milk.Length; i++)
        {
            GameObject prefab = Instantiate(Resources.Load("Milk")) as GameObject;
            prefab.transform.parent = food.transform;
            milk[i] = prefab;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame, so an item returned to the grid later also ends up at scale 3.
        foreach (Transform child in food.transform)
        {
            child.localScale = new Vector3(3f, 3f, 3f);
        }
        // Each of the six blocks below follows the same pattern with its own ingredient name, so a
        // change to one usually has to be repeated in all six.
        if (floorCnt.transform.childCount > 0)
        {
            // While the container is occupied, its collider stays off, and the item's collider is
            // turned off on the next line.
            floorCnt.GetComponent<Collider>().enabled = false;
            foreach (Transform child in floorCnt.transform)
            {
                child.GetComponent<Collider>().enabled = false;
                // Only the clone of this container's own prefab may stay. For example,
                // "Sugar(Clone)" dropped here fails the test and is sent back.
                if (child.name != "Floor(Clone)")
                {
                    // "(Clone)" is 7 characters long, so "Sugar(Clone)" becomes "Sugar", the
                    // Resources name of the wrong item. A child name shorter than 7 characters
                    // would throw here.
                    GameObject prefab = Instantiate(Resources.Load(child.name.Remove(child.name.Length - 7))) as GameObject;
                    prefab.transform.parent = food.transform;
                    // The grid component is turned back on after the replacement item is added
                    // under it.
                    grid.enabled = true;
                    Destroy(child.gameObject);

                }
            }
        }
        else
        {
            // Once empty, the container's collider is turned back on.
            floorCnt.GetComponent<Collider>().enabled = true;
        }
        // Same steps as the Floor block, with "Sugar(Clone)" as the only accepted item.
        if (sugarCnt.transform.childCount > 0)
        {
            sugarCnt.GetComponent<Collider>().enabled = false;
            foreach (Transform child in sugarCnt.transform)
            {
                child.GetComponent<Collider>().enabled = false;
                if (child.name != "Sugar(Clone)")
                {
                    GameObject prefab = Instantiate(Resources.Load(child.name.Remove(child.name.Length - 7))) as GameObject;
                    prefab.transform.parent = food.transform;
                    grid.enabled = true;
                    Destroy(child.gameObject);

                }
            }
        }
        else
        {
            sugarCnt.GetComponent<Collider>().enabled = true;
        }
        if (butterCnt.transform.childCount > 0)
        {
            butterCnt.GetComponent<Collider>().enabled = false;
            foreach (Transform child in butterCnt.transform)
            {
                child.GetComponent<Collider>().enabled = false;
                if (child.name != "Butter(Clone)")
                {
                    GameObject prefab = Instantiate(Resources.Load(child.name.Remove(child.name.Length - 7))) as GameObject;
                    prefab.transform.parent = food.transform;
                    grid.enabled = true;
                    Destroy(child.gameObject);

                }
            }
        }
        else
        {
            butterCnt.GetComponent<Collider>().enabled = true;
        }
        // Same steps for Milk. This block comes before Oil and Eggs, unlike the field order, but
        // each block reads only its own container, so the order has no effect.
        if (milkCnt.transform.childCount > 0)
        {
            milkCnt.GetComponent<Collider>().enabled = false;
            foreach (Transform child in milkCnt.transform)
            {
                child.GetComponent<Collider>().enabled = false;
                if (child.name != "Milk(Clone)")
                {
                    GameObject prefab = Instantiate(Resources.Load(child.name.Remove(child.name.Length - 7))) as GameObject;
                    prefab.transform.parent = food.transform;
                    grid.enabled = true;
                    Destroy(child.gameObject);

                }
            }
        }
        else
        {
            milkCnt.GetComponent<Collider>().enabled = true;
        }
        if (oilCnt.transform.childCount > 0)
        {
            oilCnt.GetComponent<Collider>().enabled = false;
            foreach (Transform child in oilCnt.transform)
            {
                child.GetComponent<Collider>().enabled = false;
                if (child.name != "Oil(Clone)")
                {
                    GameObject prefab = Instantiate(Resources.Load(child.name.Remove(child.name.Length - 7))) as GameObject;
                    prefab.transform.parent = food.transform;
                    grid.enabled = true;
                    Destroy(child.gameObject);

                }
            }
        }
        else
        {
            oilCnt.GetComponent<Collider>().enabled = true;
        }
        if (eggsCnt.transform.childCount > 0)
        {
            eggsCnt.GetComponent<Collider>().enabled = false;
            foreach (Transform child in eggsCnt.transform)
            {
                child.GetComponent<Collider>().enabled = false;
                if (child.name != "Eggs(Clone)")
                {
                    GameObject prefab = Instantiate(Resources.Load(child.name.Remove(child.name.Length - 7))) as GameObject;
                    prefab.transform.parent = food.transform;
                    grid.enabled = true;
                    Destroy(child.gameObject);

                }
            }
        }
        else
        {
            eggsCnt.GetComponent<Collider>().enabled = true;
        }
        // The COOK button's children are shown only while all six containers hold something, and
        // hidden again once one is empty (a wrong item sent back leaves at the end of the frame).
        if (eggsCnt.transform.childCount > 0 && oilCnt.transform.childCount > 0 && milkCnt.transform.childCount > 0 && butterCnt.transform.childCount > 0 && sugarCnt.transform.childCount > 0 && floorCnt.transform.childCount > 0)
        {
            foreach (Transform child in button.transform)
            {
                child.gameObject.SetActive(true);
            }
        }
        else
        {
            foreach (Transform child in button.transform)
            {
                child.gameObject.SetActive(false);
            }
        }

    }
    /// <summary>
    /// LoadSceneMode.Additive keeps this scene loaded under "PopUpCake" instead of replacing it.
    /// </summary>
    public void Cook()
    {
        SceneManager.LoadScene("PopUpCake", LoadSceneMode.Additive);
    }
}
