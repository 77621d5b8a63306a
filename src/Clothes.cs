/*
 * Runs a clothing screen that previews, buys and equips one item in each of five categories (eyes,
 * head, body, cloth, hat), with every choice stored in PlayerPrefs. Each item has an integer key:
 * 0 shows its price, any other value shows a price of "0", and 2 marks it as the one applied on
 * load and drawn with the valid button sprite. A step method such as Eyes() advances a category's
 * index key, and the matching Show method then previews that index while the Init methods reapply
 * the marked items of the other four categories. Unlock parses the displayed price, charges it
 * from "Coins" and moves the 2 mark. Start must run first in the "Clothes" scene, because the Show
 * methods and Unlock use the label and button it looks up.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Clothes : MonoBehaviour
{
    /// <summary>
    /// Displayed price label. Its text is both what the player sees and the amount Unlock charges,
    /// via int.Parse, so it must always hold a plain integer. It is only assigned in the "Clothes"
    /// scene and stays null elsewhere.
    /// </summary>
    UILabel price;
    /// <summary>
    /// Snapshot of the "Coins" key taken at the top of Unlock. Every deduction in that call is
    /// computed from this one value.
    /// </summary>
    int coins;
    /// <summary>
    /// Price parsed from the label text in Unlock. Purchases are compared and charged against this
    /// value.
    /// </summary>
    int priceDisplay;
    /// <summary>
    /// Button sprite used when the previewed item's key holds 2. nonValid is used for every other
    /// value, including 0 and 1.
    /// </summary>
    public Sprite valid;
    public Sprite nonValid;
    /// <summary>
    /// Button whose sprite shows whether the previewed item is the marked one. Like price, it is
    /// only found in the "Clothes" scene.
    /// </summary>
    UI2DSprite button;

    /// <summary>
    /// Cached copy of the "Eyes" key, refreshed by InitEyes and EyesShow. Unlock reads only this
    /// cache, not the key, to decide which eyes item to mark.
    /// </summary>
    int eyesOrder;
    /// <summary>
    /// Material whose mainTexture is swapped to show the current eyes choice.
    /// </summary>
    public Material eyes;
    /// <summary>
    /// The nine eyes textures map in order to indices 0 to 8 and to the keys "Yeux01" through
    /// "Yeux09".
    /// </summary>
    public Texture yeux01;
    public Texture yeux02;
    public Texture yeux03;
    public Texture yeux04;
    public Texture yeux05;
    public Texture yeux06;
    public Texture yeux07;
    public Texture yeux08;
    public Texture yeux09;

    /// <summary>
    /// Cached "Head" index. The six head textures below map to indices 0 to 5 and the keys "Head01"
    /// to "Head06".
    /// </summary>
    int headOrder;
    public Material head;
    public Texture head01;
    public Texture head02;
    public Texture head03;
    public Texture head04;
    public Texture head05;
    public Texture head06;

    /// <summary>
    /// Cached "Body" index. The six body textures map to indices 0 to 5 and the keys "Corps01" to
    /// "Corps06".
    /// </summary>
    int bodyOrder;
    public Material body;
    public Texture corps01;
    public Texture corps02;
    public Texture corps03;
    public Texture corps04;
    public Texture corps05;
    public Texture corps06;

    /// <summary>
    /// Cached "Cloth" index. Only five cloth textures exist, so valid indices are 0 to 4, with keys
    /// "Habit01" to "Habit05".
    /// </summary>
    int clothOrder;
    public Material cloth;
    public Texture habit01;
    public Texture habit02;
    public Texture habit03;
    public Texture habit04;
    public Texture habit05;

    int hatOrder;
    public Component[] hat;
    /// <summary>
    /// Hats are separate renderers that are switched on and off rather than textures. Indices 0 to
    /// 5 map to these renderers and to the keys "Chapeau01" to "Chapeau06".
    /// </summary>
    public Renderer chapeau01;
    public Renderer chapeau02;
    public Renderer chapeau03;
    public Renderer chapeau04;
    public Renderer chapeau05;
    public Renderer chapeau06;

    /// <summary>
    /// Looks up the UI objects and then applies the saved outfit, so the cached order fields match
    /// storage before any button is pressed.
    /// </summary>
    void Start()
    {
        // The lookups happen only in the "Clothes" scene. In any other scene, price and button
        // stay null, and only the Init calls below, which guard their label writes with the same
        // scene check, are usable.
        if (SceneManager.GetActiveScene().name == "Clothes")
        {
            price = GameObject.Find("Price").GetComponent<UILabel>();
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
        }

        // Each Init call reads only its own category's keys, so their order does not change the
        // result. Each one also rewrites its category's index key whenever some item holds 2.
        InitEyes();
        InitHead();
        InitBody();
        InitCloth();
        InitHat();
    }

    /// <summary>
    /// Demotes every item key that holds 2 to 1 in all five categories, leaving no item marked.
    /// Keys at 0 stay 0, so ownership of unbought items does not change and nothing shows a price
    /// again.
    /// </summary>
    void Reset()
    {
        if (PlayerPrefs.GetInt("Yeux01") == 2)
        {
            PlayerPrefs.SetInt("Yeux01", 1);
        }
        if (PlayerPrefs.GetInt("Yeux02") == 2)
        {
            PlayerPrefs.SetInt("Yeux02", 1);
        }
        if (PlayerPrefs.GetInt("Yeux03") == 2)
        {
            PlayerPrefs.SetInt("Yeux03", 1);
        }
        if (PlayerPrefs.GetInt("Yeux04") == 2)
        {
            PlayerPrefs.SetInt("Yeux04", 1);
        }
        if (PlayerPrefs.GetInt("Yeux05") == 2)
        {
            PlayerPrefs.SetInt("Yeux05", 1);
        }
        if (PlayerPrefs.GetInt("Yeux06") == 2)
        {
            PlayerPrefs.SetInt("Yeux06", 1);
        }
        if (PlayerPrefs.GetInt("Yeux07") == 2)
        {
            PlayerPrefs.SetInt("Yeux07", 1);
        }
        if (PlayerPrefs.GetInt("Yeux08") == 2)
        {
            PlayerPrefs.SetInt("Yeux08", 1);
        }
        if (PlayerPrefs.GetInt("Yeux09") == 2)
        {
            PlayerPrefs.SetInt("Yeux09", 1);
        }

        if (PlayerPrefs.GetInt("Head01") == 2)
        {
            PlayerPrefs.SetInt("Head01", 1);
        }
        if (PlayerPrefs.GetInt("Head02") == 2)
        {
            PlayerPrefs.SetInt("Head02", 1);
        }
        if (PlayerPrefs.GetInt("Head03") == 2)
        {
            PlayerPrefs.SetInt("Head03", 1);
        }
        if (PlayerPrefs.GetInt("Head04") == 2)
        {
            PlayerPrefs.SetInt("Head04", 1);
        }
        if (PlayerPrefs.GetInt("Head05") == 2)
        {
            PlayerPrefs.SetInt("Head05", 1);
        }
        if (PlayerPrefs.GetInt("Head06") == 2)
        {
            PlayerPrefs.SetInt("Head06", 1);
        }

        if (PlayerPrefs.GetInt("Corps01") == 2)
        {
            PlayerPrefs.SetInt("Corps01", 1);
        }
        if (PlayerPrefs.GetInt("Corps02") == 2)
        {
            PlayerPrefs.SetInt("Corps02", 1);
        }
        if (PlayerPrefs.GetInt("Corps03") == 2)
        {
            PlayerPrefs.SetInt("Corps03", 1);
        }
        if (PlayerPrefs.GetInt("Corps04") == 2)
        {
            PlayerPrefs.SetInt("Corps04", 1);
        }
        if (PlayerPrefs.GetInt("Corps05") == 2)
        {
            PlayerPrefs.SetInt("Corps05", 1);
        }
        if (PlayerPrefs.GetInt("Corps06") == 2)
        {
            PlayerPrefs.SetInt("Corps06", 1);
        }

        if (PlayerPrefs.GetInt("Habit01") == 2)
        {
            PlayerPrefs.SetInt("Habit01", 1);
        }
        if (PlayerPrefs.GetInt("Habit02") == 2)
        {
            PlayerPrefs.SetInt("Habit02", 1);
        }
        if (PlayerPrefs.GetInt("Habit03") == 2)
        {
            PlayerPrefs.SetInt("Habit03", 1);
        }
        if (PlayerPrefs.GetInt("Habit04") == 2)
        {
            PlayerPrefs.SetInt("Habit04", 1);
        }
        if (PlayerPrefs.GetInt("Habit05") == 2)
        {
            PlayerPrefs.SetInt("Habit05", 1);
        }

        if (PlayerPrefs.GetInt("Chapeau01") == 2)
        {
            PlayerPrefs.SetInt("Chapeau01", 1);
        }
        if (PlayerPrefs.GetInt("Chapeau02") == 2)
        {
            PlayerPrefs.SetInt("Chapeau02", 1);
        }
        if (PlayerPrefs.GetInt("Chapeau03") == 2)
        {
            PlayerPrefs.SetInt("Chapeau03", 1);
        }
        if (PlayerPrefs.GetInt("Chapeau04") == 2)
        {
            PlayerPrefs.SetInt("Chapeau04", 1);
        }
        if (PlayerPrefs.GetInt("Chapeau05") == 2)
        {
            PlayerPrefs.SetInt("Chapeau05", 1);
        }
        if (PlayerPrefs.GetInt("Chapeau06") == 2)
        {
            PlayerPrefs.SetInt("Chapeau06", 1);
        }
    }

    /// <summary>
    /// Buys or equips the previewed items. When the parsed price is affordable, it clears every
    /// mark, then marks one item per category at the cached indices and charges the price.
    /// Otherwise it opens the money popup.
    /// </summary>
    public void Unlock()
    {
        coins = PlayerPrefs.GetInt("Coins");
        // int.Parse throws if the label holds anything but an integer. The Show methods and the
        // Init scene guard only ever write digit strings.
        priceDisplay = int.Parse(price.text);

        // A price of "0" always passes when coins is 0 or more, so owned or free items are
        // re-marked at no cost. For example, with coins 250 and label "200", the balance becomes
        // 50.
        if (coins >= priceDisplay)
        {
            // Reset runs before the switches so that, after this call, the only keys holding 2 are
            // those the switches below set.
            Reset();

            // All five switches run one after another, each keyed on its own category's cached
            // index. An index with no matching case leaves that category with no item marked.
            switch (eyesOrder)
            {
                case 0:
                    // Every case writes the same value, coins - priceDisplay, computed from the
                    // one snapshot. The repeated writes across the five switches therefore deduct
                    // the price once rather than five times.
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Yeux01", 2);
                    // Setting the label to "0" and the sprite to valid makes the screen match what
                    // a Show method would display for a key holding 2. It also means an immediate
                    // second Unlock charges nothing.
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 1:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Yeux02", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 2:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Yeux03", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 3:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Yeux04", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 4:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Yeux05", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 5:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Yeux06", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 6:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Yeux07", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 7:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Yeux08", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 8:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Yeux09", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
            }

            switch (headOrder)
            {
                case 0:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Head01", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 1:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Head02", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 2:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Head03", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 3:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Head04", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 4:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Head05", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 5:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Head06", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
            }

            switch (bodyOrder)
            {
                case 0:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Corps01", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 1:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Corps02", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 2:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Corps03", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 3:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Corps04", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 4:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Corps05", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 5:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Corps06", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
            }

            switch (clothOrder)
            {
                case 0:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Habit01", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 1:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Habit02", 2);
                    price.text = "0";
                    button.sprite2D = valid;
            break;
                case 2:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Habit03", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 3:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Habit04", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 4:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Habit05", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
            }

            switch (hatOrder)
            {
                case 0:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Chapeau01", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 1:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Chapeau02", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 2:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Chapeau03", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 3:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Chapeau04", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 4:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Chapeau05", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
                case 5:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                    PlayerPrefs.SetInt("Chapeau06", 2);
                    price.text = "0";
                    button.sprite2D = valid;
                    break;
            }
        }
        else
        {
            // Insufficient coins: every direct child of the "Menu - Money" object is activated.
            // Deeper descendants are not touched, and GameObject.Find returns only an active
            // object with that name.
            GameObject popup = GameObject.Find("Menu - Money");
            foreach (Transform child in popup.transform)
            {
                child.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Advances the stored eyes index by one and wraps it within 0 to 8. For example, 8 becomes 9
    /// after the clamp and is then reset to 0. Any stored value of 8 or more also ends at 0, and
    /// negative values clamp up to 0. It does not change the display; EyesShow must be called to
    /// preview the new index.
    /// </summary>
    public void Eyes()
    {
        PlayerPrefs.SetInt("Eyes", Mathf.Clamp(PlayerPrefs.GetInt("Eyes") + 1, 0, 9));
        if (PlayerPrefs.GetInt("Eyes") == 9)
        {
            PlayerPrefs.SetInt("Eyes", 0);
        }
    }

    /// <summary>
    /// Previews the eyes item at the stored index and shows its price and button state. It does not
    /// change any ownership key.
    /// </summary>
    public void EyesShow()
    {
        // The other four categories are reapplied from their marked items, which undoes any
        // unbought preview there. InitEyes is left out because it would overwrite "Eyes" with the
        // marked index and discard the step just made by Eyes().
        InitHead();
        InitBody();
        InitCloth();
        InitHat();

        // The cache is refreshed here, so a later Unlock targets the item being previewed.
        eyesOrder = PlayerPrefs.GetInt("Eyes");
        switch (eyesOrder)
        {
            case 0:
                eyes.mainTexture = yeux01;
                // For index 0, both branches give "0", so the first eyes item never shows a cost.
                if (PlayerPrefs.GetInt("Yeux01") == 0) { price.text = "0"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Yeux01") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 1:
                eyes.mainTexture = yeux02;
                // Unbought items show a price that rises with the index: 100, 200, then 400 up to
                // 1400 in steps of 200. Any nonzero key shows "0", so bought items cost nothing to
                // re-equip.
                if (PlayerPrefs.GetInt("Yeux02") == 0) { price.text = "100"; }
                else { price.text = "0"; }
                // The valid sprite appears only when this item holds 2. An item that was bought
                // and later demoted to 1 by Reset shows nonValid with a price of "0".
                if (PlayerPrefs.GetInt("Yeux02") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 2:
                eyes.mainTexture = yeux03;
                if (PlayerPrefs.GetInt("Yeux03") == 0) { price.text = "200"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Yeux03") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 3:
                eyes.mainTexture = yeux04;
                if (PlayerPrefs.GetInt("Yeux04") == 0) { price.text = "400"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Yeux04") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 4:
                eyes.mainTexture = yeux05;
                if (PlayerPrefs.GetInt("Yeux05") == 0) { price.text = "600"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Yeux05") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 5:
                eyes.mainTexture = yeux06;
                if (PlayerPrefs.GetInt("Yeux06") == 0) { price.text = "800"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Yeux06") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 6:
                eyes.mainTexture = yeux07;
                if (PlayerPrefs.GetInt("Yeux07") == 0) { price.text = "1000"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Yeux07") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 7:
                eyes.mainTexture = yeux08;
                if (PlayerPrefs.GetInt("Yeux08") == 0) { price.text = "1200"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Yeux08") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 8:
                eyes.mainTexture = yeux09;
                if (PlayerPrefs.GetInt("Yeux09") == 0) { price.text = "1400"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Yeux09") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
        }
    }

    /// <summary>
    /// Applies the marked eyes item to the material and syncs "Eyes" and eyesOrder to it.
    /// </summary>
    void InitEyes()
    {
        // Clears the label first in the "Clothes" scene. The guard keeps other scenes, where price
        // is null, from dereferencing it.
        if (SceneManager.GetActiveScene().name == "Clothes")
        {
            price.text = "0";
        }

        // Within this method, the equipped scan below rewrites "Eyes" and the texture whenever it
        // finds a match.
        // The checks run in ascending order and none of them stops early. If several keys hold 2,
        // the highest-numbered item decides both the texture and the stored index. If none holds
        // 2, the material keeps its current texture and the index is left unchanged.
        if (PlayerPrefs.GetInt("Yeux01") == 2)
        {
            eyes.mainTexture = yeux01;
            PlayerPrefs.SetInt("Eyes", 0);
        }
        if (PlayerPrefs.GetInt("Yeux02") == 2)
        {
            eyes.mainTexture = yeux02;
            PlayerPrefs.SetInt("Eyes", 1);
        }
        if (PlayerPrefs.GetInt("Yeux03") == 2)
        {
            eyes.mainTexture = yeux03;
            PlayerPrefs.SetInt("Eyes", 2);
        }
        if (PlayerPrefs.GetInt("Yeux04") == 2)
        {
            eyes.mainTexture = yeux04;
            PlayerPrefs.SetInt("Eyes", 3);
        }
        if (PlayerPrefs.GetInt("Yeux05") == 2)
        {
            eyes.mainTexture = yeux05;
            PlayerPrefs.SetInt("Eyes", 4);
        }
        if (PlayerPrefs.GetInt("Yeux06") == 2)
        {
            eyes.mainTexture = yeux06;
            PlayerPrefs.SetInt("Eyes", 5);
        }
        if (PlayerPrefs.GetInt("Yeux07") == 2)
        {
            eyes.mainTexture = yeux07;
            PlayerPrefs.SetInt("Eyes", 6);
        }
        if (PlayerPrefs.GetInt("Yeux08") == 2)
        {
            eyes.mainTexture = yeux08;
            PlayerPrefs.SetInt("Eyes", 7);
        }
        if (PlayerPrefs.GetInt("Yeux09") == 2)
        {
            eyes.mainTexture = yeux09;
            PlayerPrefs.SetInt("Eyes", 8);
        }
        // The cache is read back from storage, so it holds either the matched index or the index
        // left over from before.
        eyesOrder = PlayerPrefs.GetInt("Eyes");
    }

    /// <summary>
    /// Advances the head index and wraps it within 0 to 5. For example, 5 becomes 6 and is then set
    /// to 0. Stored values of 5 or more all end at 0.
    /// </summary>
    public void Head()
    {
        PlayerPrefs.SetInt("Head", Mathf.Clamp(PlayerPrefs.GetInt("Head") + 1, 0, 6));
        if (PlayerPrefs.GetInt("Head") == 6)
        {
            PlayerPrefs.SetInt("Head", 0);
        }
    }

    /// <summary>
    /// Previews the head item at the stored index after reapplying the other categories. InitHead
    /// is skipped so that the step made by Head() is kept.
    /// </summary>
    public void HeadShow()
    {
        InitEyes();
        InitBody();
        InitCloth();
        InitHat();

        headOrder = PlayerPrefs.GetInt("Head");
        switch (headOrder)
        {
            case 0:
                head.mainTexture = head01;
                // Index 0 shows "0" on both branches. Unbought head items cost 100, 200, 400, 800,
                // then 1600, doubling from index 1.
                if (PlayerPrefs.GetInt("Head01") == 0) { price.text = "0"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Head01") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 1:
                head.mainTexture = head02;
                if (PlayerPrefs.GetInt("Head02") == 0) { price.text = "100"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Head02") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 2:
                head.mainTexture = head03;
                if (PlayerPrefs.GetInt("Head03") == 0) { price.text = "200"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Head03") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 3:
                head.mainTexture = head04;
                if (PlayerPrefs.GetInt("Head04") == 0) { price.text = "400"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Head04") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 4:
                head.mainTexture = head05;
                if (PlayerPrefs.GetInt("Head05") == 0) { price.text = "800"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Head05") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 5:
                head.mainTexture = head06;
                if (PlayerPrefs.GetInt("Head06") == 0) { price.text = "1600"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Head06") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
        }
    }

    /// <summary>
    /// Same scan as InitEyes: the highest-numbered head key holding 2 sets the texture and "Head".
    /// If no key holds 2, both stay as they were.
    /// </summary>
    void InitHead()
    {
        if (SceneManager.GetActiveScene().name == "Clothes")
        {
            price.text = "0";
        }

        if (PlayerPrefs.GetInt("Head01") == 2)
        {
            head.mainTexture = head01;
            PlayerPrefs.SetInt("Head", 0);
        }
        if (PlayerPrefs.GetInt("Head02") == 2)
        {
            head.mainTexture = head02;
            PlayerPrefs.SetInt("Head", 1);
        }
        if (PlayerPrefs.GetInt("Head03") == 2)
        {
            head.mainTexture = head03;
            PlayerPrefs.SetInt("Head", 2);
        }
        if (PlayerPrefs.GetInt("Head04") == 2)
        {
            head.mainTexture = head04;
            PlayerPrefs.SetInt("Head", 3);
        }
        if (PlayerPrefs.GetInt("Head05") == 2)
        {
            head.mainTexture = head05;
            PlayerPrefs.SetInt("Head", 4);
        }
        if (PlayerPrefs.GetInt("Head06") == 2)
        {
            head.mainTexture = head06;
            PlayerPrefs.SetInt("Head", 5);
        }
        headOrder = PlayerPrefs.GetInt("Head");
    }

    /// <summary>
    /// Advances the body index and wraps it within 0 to 5. For example, 5 becomes 6 and is then set
    /// to 0.
    /// </summary>
    public void Body()
    {
        PlayerPrefs.SetInt("Body", Mathf.Clamp(PlayerPrefs.GetInt("Body") + 1, 0, 6));
        if (PlayerPrefs.GetInt("Body") == 6)
        {
            PlayerPrefs.SetInt("Body", 0);
        }
    }

    /// <summary>
    /// Previews the body item at the stored index after reapplying the other four categories.
    /// InitBody is skipped so that the step made by Body() is kept.
    /// </summary>
    public void BodyShow()
    {
        InitEyes();
        InitHead();
        InitCloth();
        InitHat();

        bodyOrder = PlayerPrefs.GetInt("Body");
        switch (bodyOrder)
        {
            case 0:
                body.mainTexture = corps01;
                // Body prices follow the same ladder as heads: free at index 0, then 100, 200,
                // 400, 800 and 1600 when the key is 0.
                if (PlayerPrefs.GetInt("Corps01") == 0) { price.text = "0"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Corps01") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 1:
                body.mainTexture = corps02;
                if (PlayerPrefs.GetInt("Corps02") == 0) { price.text = "100"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Corps02") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 2:
                body.mainTexture = corps03;
                if (PlayerPrefs.GetInt("Corps03") == 0) { price.text = "200"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Corps03") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 3:
                body.mainTexture = corps04;
                if (PlayerPrefs.GetInt("Corps04") == 0) { price.text = "400"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Corps04") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 4:
                body.mainTexture = corps05;
                if (PlayerPrefs.GetInt("Corps05") == 0) { price.text = "800"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Corps05") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 5:
                body.mainTexture = corps06;
                if (PlayerPrefs.GetInt("Corps06") == 0) { price.text = "1600"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Corps06") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
        }
    }

    /// <summary>
    /// Applies the marked body item. As in the other Init methods, later matches overwrite earlier
    /// ones, so the highest marked index wins.
    /// </summary>
    void InitBody()
    {
        if (SceneManager.GetActiveScene().name == "Clothes")
        {
            price.text = "0";
        }

        if (PlayerPrefs.GetInt("Corps01") == 2)
        {
            body.mainTexture = corps01;
            PlayerPrefs.SetInt("Body", 0);
        }
        if (PlayerPrefs.GetInt("Corps02") == 2)
        {
            body.mainTexture = corps02;
            PlayerPrefs.SetInt("Body", 1);
        }
        if (PlayerPrefs.GetInt("Corps03") == 2)
        {
            body.mainTexture = corps03;
            PlayerPrefs.SetInt("Body", 2);
        }
        if (PlayerPrefs.GetInt("Corps04") == 2)
        {
            body.mainTexture = corps04;
            PlayerPrefs.SetInt("Body", 3);
        }
        if (PlayerPrefs.GetInt("Corps05") == 2)
        {
            body.mainTexture = corps05;
            PlayerPrefs.SetInt("Body", 4);
        }
        if (PlayerPrefs.GetInt("Corps06") == 2)
        {
            body.mainTexture = corps06;
            PlayerPrefs.SetInt("Body", 5);
        }

        // Refreshes the cache that Unlock uses to choose which body key gets marked.
        bodyOrder = PlayerPrefs.GetInt("Body");
    }

    /// <summary>
    /// Advances the cloth index, wrapping at 5 instead of 6 because only five cloth items exist.
    /// For example, 4 becomes 5 and is then set to 0.
    /// </summary>
    public void Cloth()
    {
        PlayerPrefs.SetInt("Cloth", Mathf.Clamp(PlayerPrefs.GetInt("Cloth") + 1, 0, 5));
        if (PlayerPrefs.GetInt("Cloth") == 5)
        {
            PlayerPrefs.SetInt("Cloth", 0);
        }
    }

    /// <summary>
    /// Previews the cloth item at the stored index after reapplying the other four categories,
    /// without calling InitCloth.
    /// </summary>
    public void ClothShow()
    {
        InitEyes();
        InitHead();
        InitBody();
        InitHat();

        clothOrder = PlayerPrefs.GetInt("Cloth");
        switch (clothOrder)
        {
            case 0:
                cloth.mainTexture = habit01;
                // Cloth prices are free at index 0, then 100, 200, 400 and 800 for the unbought
                // items.
                if (PlayerPrefs.GetInt("Habit01") == 0) { price.text = "0"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Habit01") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 1:
                cloth.mainTexture = habit02;
                if (PlayerPrefs.GetInt("Habit02") == 0) { price.text = "100"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Habit02") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 2:
                cloth.mainTexture = habit03;
                if (PlayerPrefs.GetInt("Habit03") == 0) { price.text = "200"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Habit03") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 3:
                cloth.mainTexture = habit04;
                if (PlayerPrefs.GetInt("Habit04") == 0) { price.text = "400"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Habit04") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 4:
                cloth.mainTexture = habit05;
                if (PlayerPrefs.GetInt("Habit05") == 0) { price.text = "800"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Habit05") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
        }
    }

    /// <summary>
    /// Applies the marked cloth item and syncs "Cloth" and clothOrder. If no key holds 2, the
    /// material keeps its texture and the index is unchanged.
    /// </summary>
    void InitCloth()
    {
        if (SceneManager.GetActiveScene().name == "Clothes")
        {
            price.text = "0";
        }

        if (PlayerPrefs.GetInt("Habit01") == 2)
        {
            cloth.mainTexture = habit01;
            PlayerPrefs.SetInt("Cloth", 0);
        }
        if (PlayerPrefs.GetInt("Habit02") == 2)
        {
            cloth.mainTexture = habit02;
            PlayerPrefs.SetInt("Cloth", 1);
        }
        if (PlayerPrefs.GetInt("Habit03") == 2)
        {
            cloth.mainTexture = habit03;
            PlayerPrefs.SetInt("Cloth", 2);
        }
        if (PlayerPrefs.GetInt("Habit04") == 2)
        {
            cloth.mainTexture = habit04;
            PlayerPrefs.SetInt("Cloth", 3);
        }
        if (PlayerPrefs.GetInt("Habit05") == 2)
        {
            cloth.mainTexture = habit05;
            PlayerPrefs.SetInt("Cloth", 4);
        }

        clothOrder = PlayerPrefs.GetInt("Cloth");
    }

    /// <summary>
    /// Advances the hat index and wraps it within 0 to 5. For example, 5 becomes 6 and is then set
    /// to 0.
    /// </summary>
    public void Hat()
    {
        PlayerPrefs.SetInt("Hat", Mathf.Clamp(PlayerPrefs.GetInt("Hat") + 1, 0, 6));
        if (PlayerPrefs.GetInt("Hat") == 6)
        {
            PlayerPrefs.SetInt("Hat", 0);
        }
    }

    /// <summary>
    /// Previews one hat at the stored index after reapplying the other four categories. InitHat is
    /// not called because it would reset "Hat".
    /// </summary>
    public void HatShow()
    {
        InitEyes();
        InitHead();
        InitBody();
        InitCloth();

        hatOrder = PlayerPrefs.GetInt("Hat");
        // Every hat renderer is switched off first, so exactly one shows afterwards for indices 0
        // to 5. If the index matches no case, all hats stay hidden.
        chapeau01.enabled = false;
        chapeau02.enabled = false;
        chapeau03.enabled = false;
        chapeau04.enabled = false;
        chapeau05.enabled = false;
        chapeau06.enabled = false;
        switch (hatOrder)
        {
            case 0:
                chapeau01.enabled = true;
                // Hat prices match the head ladder: free at index 0, then 100, 200, 400, 800 and
                // 1600 while the key is 0.
                if (PlayerPrefs.GetInt("Chapeau01") == 0) { price.text = "0"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Chapeau01") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 1:
                chapeau02.enabled = true;
                if (PlayerPrefs.GetInt("Chapeau02") == 0) { price.text = "100"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Chapeau02") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 2:
                chapeau03.enabled = true;
                if (PlayerPrefs.GetInt("Chapeau03") == 0) { price.text = "200"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Chapeau03") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 3:
                chapeau04.enabled = true;
                if (PlayerPrefs.GetInt("Chapeau04") == 0) { price.text = "400"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Chapeau04") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 4:
                chapeau05.enabled = true;
                if (PlayerPrefs.GetInt("Chapeau05") == 0) { price.text = "800"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Chapeau05") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
            case 5:
                chapeau06.enabled = true;
                if (PlayerPrefs.GetInt("Chapeau06") == 0) { price.text = "1600"; }
                else { price.text = "0"; }
                if (PlayerPrefs.GetInt("Chapeau06") == 2) { button.sprite2D = valid; }
                else { button.sprite2D = nonValid; }
                break;
        }
    }

    /// <summary>
    /// Shows each hat whose key holds 2 and hides every other hat, so, unlike HatShow, several hats
    /// can be visible at once if several keys hold 2. "Hat" ends at the highest marked index.
    /// </summary>
    void InitHat()
    {
        if (SceneManager.GetActiveScene().name == "Clothes")
        {
            price.text = "0";
        }

        if (PlayerPrefs.GetInt("Chapeau01") == 2)
        {
            chapeau01.enabled = true;
            PlayerPrefs.SetInt("Hat", 0);
        }
        else
        {
            // Unlike the texture categories, each unmarked item is explicitly hidden. This removes
            // a hat left visible by a HatShow preview.
            chapeau01.enabled = false;
        }
        if (PlayerPrefs.GetInt("Chapeau02") == 2)
        {
            chapeau02.enabled = true;
            PlayerPrefs.SetInt("Hat", 1);
        }
        else
        {
            chapeau02.enabled = false;
        }
        if (PlayerPrefs.GetInt("Chapeau03") == 2)
        {
            chapeau03.enabled = true;
            PlayerPrefs.SetInt("Hat", 2);
        }
        else
        {
            chapeau03.enabled = false;
        }
        if (PlayerPrefs.GetInt("Chapeau04") == 2)
        {
            chapeau04.enabled = true;
            PlayerPrefs.SetInt("Hat", 3);
        }
        else
        {
            chapeau04.enabled = false;
        }
        if (PlayerPrefs.GetInt("Chapeau05") == 2)
        {
            chapeau05.enabled = true;
            PlayerPrefs.SetInt("Hat", 4);
        }
        else
        {
            chapeau05.enabled = false;
        }
        if (PlayerPrefs.GetInt("Chapeau06") == 2)
        {
            chapeau06.enabled = true;
            PlayerPrefs.SetInt("Hat", 5);
        }
        else
        {
            chapeau06.enabled = false;
        }

        // The cache keeps the matched index, or the earlier stored value when no hat is marked.
        hatOrder = PlayerPrefs.GetInt("Hat");
    }

}
