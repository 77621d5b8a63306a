/*
 * Drives the market, kitchen and cook scenes through the Host helpers and checks the save values
 * they leave behind. The constructor registers builders for the Market, Cook and PopUpCake scenes,
 * and the Host's sceneLoaded hook runs them when those scenes load. Market, Kitchen and CookScene
 * each call Launch to reach home, then ask the Loader for their scene and step one Frame so its
 * scripts start. Buying and feeding are done with Drop, which reparents an item under a container,
 * followed by a frame so the managers see the new child. Coins, counts and bars are read back from
 * PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class FoodTests : Host
{
    /// <summary>
    /// Shared by the Cook scene builder, which makes one "Container - " object with a Collider per
    /// name, and by the cooking tests, which expect each name plus "(Clone)" in the grid. "Floor"
    /// is used as it stands in every key built from it.
    /// </summary>
    static readonly string[] ingredients = { "Floor", "Sugar", "Butter", "Oil", "Eggs", "Milk" };

    public FoodTests()
    {
        scenes["Market"] = () =>
        {
            BuildLoader();
            Make("Container - Caddie");
            // Starts inactive under the money menu; the short-purse test expects it to be active
            // after a purchase that costs more than the coins held.
            Make("Not enough", Make("Menu - Money").transform).SetActive(false);
            // Tagged Food and given a UISprite so the first market test can read its depth once
            // the scene has started.
            Make("Lemon shelf", null, "Food").AddComponent<UISprite>();
            GameObject market = Make("Market Manager");
            market.AddComponent<AudioSource>();
            market.AddComponent<MarketManager>();
        };
        scenes["Cook"] = () =>
        {
            BuildLoader();
            foreach (string i in ingredients) Make("Container - " + i).AddComponent<Collider>();
            Make("Cook it", Make("COOK").transform).SetActive(false);
            Make("Grid").AddComponent<UIGrid>();
            Make("Cook Manager").AddComponent<CookManager>();
        };
        scenes["PopUpCake"] = () =>
        {
            // Cake01 to Cake05 all start disabled; the cooking test finds the single enabled one
            // afterwards to learn which cake was made.
            for (int n = 1; n <= 5; n++) Make("Cake0" + n).AddComponent<UI2DSprite>().enabled = false;
            Make("Cake").AddComponent<CakeRandom>();
        };
    }

    /// <summary>
    /// Coins are set after Launch, because loading Oeuf on a fresh save seeds 100 coins, as
    /// LaunchTests shows, and would otherwise replace this value.
    /// </summary>
    void Market(int coins)
    {
        Launch();
        PlayerPrefs.SetInt("Coins", coins);
        Find<Loader>("Loader").Market();
        Engine.Frame(Frame);
    }

    /// <summary>
    /// The returned reference compares as false once Unity has destroyed the object, which the
    /// short-purse test relies on.
    /// </summary>
    static GameObject Buy(string item)
    {
        GameObject bought = Drop(Make(item), "Container - Caddie");
        Engine.Frame(Frame);
        return bought;
    }

    [Fact]
    public void AnItemDroppedInTheCaddieIsBoughtOnce()
    {
        Market(100);
        Assert.Equal(12, Find<UISprite>("Lemon shelf").depth);
        GameObject lemon = Buy("Lemon");
        // The lemon costs 3, so 100 becomes 97; CountLemon reads 2 because launch seeds one lemon,
        // which is the one the kitchen tests find in the grid.
        Assert.Equal(97, PlayerPrefs.GetInt("Coins"));
        Assert.Equal(2, PlayerPrefs.GetInt("CountLemon"));
        Assert.Equal("Bought", lemon.name);
        Assert.True(Find<AudioSource>("Market Manager").isPlaying);
        // A second frame with the renamed item still in the caddie must leave coins at 97, so an
        // item is charged only once.
        Engine.Frame(Frame);
        Assert.Equal(97, PlayerPrefs.GetInt("Coins"));
    }

    [Fact]
    public void PricesFollowTheCatalogueTiers()
    {
        Market(1000);
        int coins = 1000;
        // Each price comes off a running total from 1000; after Water and Soda the save must hold
        // 1000 - 3 - 5 = 992. The count is read before each purchase so the check holds whatever
        // launch seeded.
        foreach ((string item, int price) in new[] { ("Water", 3), ("Soda", 5), ("Chocolate", 8), ("HotDog", 10), ("Burger", 15) })
        {
            int count = PlayerPrefs.GetInt("Count" + item);
            Buy(item);
            coins -= price;
            Assert.Equal(coins, PlayerPrefs.GetInt("Coins"));
            Assert.Equal(count + 1, PlayerPrefs.GetInt("Count" + item));
        }
    }

    [Fact]
    public void BoostsApplyAtOnce()
    {
        Market(1000);
        // All bars start low so each boost must fill its own need; Joy still at 0.1 after
        // BoostSleep shows that a boost changes only its own bar.
        SetBars(0.1f, 0.1f, 0.1f, 0.1f);
        Buy("BoostSleep");
        Assert.Equal(1f, Bar("Sleep"));
        Assert.Equal(0.1f, Bar("Joy"), 2);
        Buy("BoostJoy");
        Assert.Equal(1f, Bar("Joy"));
        Buy("BoostAll");
        Assert.Equal(1f, Bar("Hunger"));
        Assert.Equal(1f, Bar("Toilet"));
        // The three boosts cost 425 together, leaving 575 coins; CountBoostAll staying 0 shows
        // that a boost is applied at once and not stored as an item.
        Assert.Equal(1000 - 125 - 50 - 250, PlayerPrefs.GetInt("Coins"));
        Assert.Equal(0, PlayerPrefs.GetInt("CountBoostAll"));
    }

    [Fact]
    public void AShortPurseShowsTheMoneyMenuAndRemovesTheItem()
    {
        // Water costs 3, more than the 2 coins held. The money menu opens, the dropped object is
        // destroyed, and neither coins nor CountWater change.
        Market(2);
        GameObject water = Buy("Water");
        Assert.True(GameObject.Find("Not enough").activeSelf);
        Assert.False(water);
        Assert.Equal(2, PlayerPrefs.GetInt("Coins"));
        Assert.Equal(0, PlayerPrefs.GetInt("CountWater"));
    }

    void Kitchen()
    {
        Launch();
        Find<Loader>("Loader").Kitchen();
        Engine.Frame(Frame);
    }

    /// <summary>
    /// Names of the grid's direct children in sibling order, read through Transform's enumerator.
    /// </summary>
    static string[] Grid() { return GameObject.Find("Grid").transform.Cast<Transform>().Select(t => t.name).ToArray(); }

    [Fact]
    public void FeedingArthurFromTheGrid()
    {
        Kitchen();
        // After launch, the grid holds only the seeded lemon, and the market hint stays hidden
        // while food remains.
        Assert.Equal(new[] { "Lemon(Clone)" }, Grid());
        Assert.False(GameObject.Find("Go to market"));
        // With toilet and sleep at 0.9 the pet eats. The lemon must raise hunger from 0.5 to 0.6
        // and joy from 0.5 to 0.55, and set the eat flag on the persistent modifier.
        SetBars(0.5f, 0.5f, 0.9f, 0.9f);
        Drop(GameObject.Find("Lemon(Clone)"), "Container - Arthur");
        Engine.Frame(Frame);
        Assert.Equal(0, PlayerPrefs.GetInt("CountLemon"));
        Assert.Equal(0.6f, Bar("Hunger"), 4);
        Assert.Equal(0.55f, Bar("Joy"), 4);
        Assert.Equal(1, Modifiers.eat);
        // One more frame lets the eaten lemon leave both the grid and the pet container; with no
        // food left, the market hint appears.
        Engine.Frame(Frame);
        Assert.Empty(Grid());
        Assert.Equal(0, GameObject.Find("Container - Arthur").transform.childCount);
        Assert.True(GameObject.Find("Go to market"));
    }

    [Fact]
    public void EachFoodFeedsByItsTier()
    {
        Kitchen();
        // Each round sets the count to 15 and hunger back to 0.5, then steps a frame so the grid
        // refills and a clone exists to drop. Hunger must end at 0.5 plus the tier, so Meat gives
        // 0.8, and the count must fall from 15 to 10.
        foreach ((string item, float tier) in new[] { ("Carrot", 0.1f), ("Banana", 0.15f), ("Tomato", 0.2f), ("Fries", 0.25f), ("Meat", 0.3f), ("Ham", 0.35f) })
        {
            PlayerPrefs.SetInt("Count" + item, 15);
            SetBars(0.5f, 0.5f, 0.9f, 0.9f);
            Engine.Frame(Frame);
            Drop(GameObject.Find(item + "(Clone)"), "Container - Arthur");
            Engine.Frame(Frame);
            Assert.Equal(0.5f + tier, Bar("Hunger"), 4);
            Assert.Equal(10, PlayerPrefs.GetInt("Count" + item));
        }
    }

    [Fact]
    public void APetThatIsFullOrNeedsRestDoesNotEat()
    {
        Kitchen();
        // Three refusals: hunger at 0.95, toilet at 0.3, then sleep at 0.3. In each case the pet's
        // collider ends disabled, the same lemon survives to be found again next pass, CountLemon
        // stays 1 and hunger is unchanged.
        foreach ((float hunger, float toilet, float sleep) in new[] { (0.95f, 0.9f, 0.9f), (0.5f, 0.3f, 0.9f), (0.5f, 0.9f, 0.3f) })
        {
            SetBars(0.5f, hunger, toilet, sleep);
            GameObject lemon = Drop(GameObject.Find("Lemon(Clone)"), "Container - Arthur");
            Engine.Frame(Frame);
            Assert.False(Find<Collider>("Container - Arthur").enabled);
            Assert.Equal(1, PlayerPrefs.GetInt("CountLemon"));
            Assert.True(lemon);
            Assert.Equal(hunger, Bar("Hunger"), 3);
        }
    }

    void CookScene()
    {
        Launch();
        Find<Loader>("Loader").Cook();
        Engine.Frame(Frame);
    }

    [Fact]
    public void CookingACakeThatArthurThenEats()
    {
        CookScene();
        // Clones can arrive in any order, so both sequences are sorted before they are compared.
        Assert.Equal(ingredients.Select(i => i + "(Clone)").OrderBy(n => n), Grid().OrderBy(n => n));
        foreach (string i in ingredients)
        {
            Assert.False(GameObject.Find("Cook it"));
            // Cook it stays hidden until all six containers are filled, and each filled container
            // disables its collider.
            Drop(GameObject.Find(i + "(Clone)"), "Container - " + i);
            Engine.Frame(Frame);
            Assert.False(Find<Collider>("Container - " + i).enabled);
        }
        Assert.True(GameObject.Find("Cook it"));
        Find<CookManager>("Cook Manager").Cook();
        Engine.Frame(Frame);
        // Single throws unless exactly one cake sprite is enabled, so n is the cooked cake. One
        // cook must add one to its count and use up every ingredient.
        int n = Enumerable.Range(1, 5).Single(c => Find<UI2DSprite>("Cake0" + c).enabled);
        Assert.Equal(1, PlayerPrefs.GetInt("CountCake0" + n));
        foreach (string i in ingredients) Assert.Equal(0, PlayerPrefs.GetInt("Count" + i));

        // The cake then appears in the kitchen as a clone; eating it from hunger 0.5 must give 0.7
        // and drop its count to 0.
        Find<Loader>("Loader").Kitchen();
        Engine.Frame(Frame);
        SetBars(0.5f, 0.5f, 0.9f, 0.9f);
        Drop(GameObject.Find("Cake0" + n + "(Clone)"), "Container - Arthur");
        Engine.Frame(Frame);
        Assert.Equal(0, PlayerPrefs.GetInt("CountCake0" + n));
        Assert.Equal(0.7f, Bar("Hunger"), 4);
    }

    [Fact]
    public void AWrongIngredientGoesBackToTheGrid()
    {
        Launch();
        // Two milks are needed: one fills the Milk container in the loop, and the second is
        // dropped on the Sugar container.
        PlayerPrefs.SetInt("CountMilk", 2);
        Find<Loader>("Loader").Cook();
        Engine.Frame(Frame);
        foreach (string i in ingredients.Where(i => i != "Sugar")) Drop(FromGrid(i), "Container - " + i);
        // The wrong ingredient must be destroyed and a milk clone returned to the grid. A frame
        // later, the Sugar collider is back on, and Cook it stays hidden because Sugar is still
        // empty.
        GameObject milk = Drop(FromGrid("Milk"), "Container - Sugar");
        Engine.Frame(Frame);
        Assert.False(milk);
        Assert.Equal(0, GameObject.Find("Container - Sugar").transform.childCount);
        Assert.Contains("Milk(Clone)", Grid());
        Engine.Frame(Frame);
        Assert.True(Find<Collider>("Container - Sugar").enabled);
        Assert.False(GameObject.Find("Cook it"));
    }

    /// <summary>
    /// First throws if no grid child with that clone name is left.
    /// </summary>
    static GameObject FromGrid(string item) { return GameObject.Find("Grid").transform.Cast<Transform>().First(t => t.name == item + "(Clone)").gameObject; }

    [Fact]
    public void EveryCakeCanBeCookedAndCountsStopAtTwenty()
    {
        CookScene();
        // CountCake05 starts at 19, so cooking it again must stop at 20. The 80 rounds are
        // expected to cook each of Cake01 to Cake04 at least once, leaving each count between 1
        // and 20.
        PlayerPrefs.SetInt("CountCake05", 19);
        for (int i = 0; i < 80; i++)
        {
            Find<CookManager>("Cook Manager").Cook();
            Engine.Frame(Frame);
            // ToArray gathers all five cakes before any of them is destroyed; clearing the
            // pop-up's objects lets the next Cook start fresh.
            foreach (GameObject cake in Enumerable.Range(1, 5).Select(c => GameObject.Find("Cake0" + c)).ToArray()) Object.Destroy(cake.transform.root.gameObject);
            Object.Destroy(GameObject.Find("Cake"));
            Engine.Frame(Frame);
        }
        for (int c = 1; c <= 4; c++) Assert.InRange(PlayerPrefs.GetInt("CountCake0" + c), 1, 20);
        Assert.Equal(20, PlayerPrefs.GetInt("CountCake05"));
    }
}
