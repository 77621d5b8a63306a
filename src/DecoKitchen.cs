/*
 * Runs a buy-and-equip screen for six kinds of kitchen decoration items. Each item's state is
 * saved in PlayerPrefs: 0 means not bought, 1 means bought but not in use, and 2 means in use. For
 * each kind, a cycling method advances a saved browse index that wraps at that kind's item count.
 * The matching Show method then reads that index, shows only that item's sprite, and fills the
 * price label and button sprite from the item's state. Show also runs the other five Init methods,
 * which redraw those kinds from their in-use items and point their order fields back at them.
 * Unlock reads the cost back from the label, clears every in-use mark, then marks the item at each
 * kind's order field as in use.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;

public class DecoKitchen : MonoBehaviour {

    /// <summary>
    /// Holds the price the player sees, and is also the value Unlock parses back with int.Parse, so
    /// its text must always be a plain integer. "0" means the browsed item costs nothing: it is
    /// owned, or no Show method has filled the label since an Init method cleared it.
    /// </summary>
    private UILabel price;

    /// <summary>
    /// Cached from the "Coins" key at the top of Unlock. Every deduction in Unlock is computed from
    /// this cached value and never re-read, so several matching switch cases in one call all write
    /// the same new balance.
    /// </summary>
    private int coins;
    /// <summary>
    /// Parsed from the price label in Unlock and compared with coins. For example, a label of "400"
    /// gives 400, and a balance of 500 is then saved as 100.
    /// </summary>
    private int priceDisplay;

    /// <summary>
    /// Sprite given to the button when the browsed item's state is 2. Nothing in this class assigns
    /// it, so it has to be set from outside before any Show or Unlock call.
    /// </summary>
    public Sprite valid;
    /// <summary>
    /// Sprite given to the button for states 0 and 1, so an owned item that is not in use looks the
    /// same on the button as an unbought one; only the price label tells them apart.
    /// </summary>
    public Sprite nonValid;

    /// <summary>
    /// Button image whose sprite2D the Show methods and Unlock switch between valid and nonValid.
    /// Every Init method looks it up again, but only when the active scene is named "DecoKitchen".
    /// </summary>
    private UI2DSprite button;

    //FRIDGE
    private int fridgeOrder;
    /// <summary>
    /// Filled by FridgeShow from "Element - fridge" so every fridge sprite can be hidden before one
    /// is shown. GetComponentsInChildren&lt;UISprite&gt; returns a UISprite[], which fits this
    /// Component[] field through array covariance. fridgeOrder, just above, is the fridge index
    /// from 0 to 5 that FridgeShow and Unlock act on.
    /// </summary>
    private Component[] fridge;

    /// <summary>
    /// Cached fridge sprites for indices 0 to 5, in field order. Their states live under
    /// KitchenFrigo01 to KitchenFrigo06, and index n always pairs with the key numbered n + 1.
    /// </summary>
    private UISprite frigo01, frigo02, frigo03, frigo04, frigo05, frigo06;

    //HOTTE
    private int hotteOrder;
    /// <summary>
    /// hotteOrder runs from 0 to 4. This array is refilled from "Element - hotte" each time
    /// HotteShow runs.
    /// </summary>
    private Component[] hotte;

    /// <summary>
    /// Five hotte sprites for indices 0 to 4, paired with keys KitchenHotte01 to KitchenHotte05.
    /// </summary>
    private UISprite hotte01, hotte02, hotte03, hotte04, hotte05;

    //WALL
    private int wallOrder;
    /// <summary>
    /// wallOrder runs from 0 to 7. This array is refilled from "Element - wall" each time WallShow
    /// runs.
    /// </summary>
    private Component[] wall;

    /// <summary>
    /// Eight wall sprites for indices 0 to 7, paired with keys KitchenFond01 to KitchenFond08.
    /// </summary>
    private UISprite fond01, fond02, fond03, fond04, fond05, fond06, fond07, fond08;

    //WINDOW
    private int windowOrder;
    /// <summary>
    /// windowOrder runs from 0 to 6. This array is refilled from "Element - window" each time
    /// WindowShow runs.
    /// </summary>
    private Component[] window;

    /// <summary>
    /// Seven window sprites for indices 0 to 6, paired with keys KitchenFenetre01 to
    /// KitchenFenetre07, including fenetre07, which is found under a name outside the numbered
    /// pattern.
    /// </summary>
    private UISprite fenetre01, fenetre02, fenetre03, fenetre04, fenetre05, fenetre06, fenetre07;

    //TABLE
    private int tableOrder;
    /// <summary>
    /// tableOrder runs from 0 to 6. This array is refilled from "Element - table" each time
    /// TableShow runs.
    /// </summary>
    private Component[] table;

    /// <summary>
    /// Seven table sprites for indices 0 to 6, paired with keys KitchenTable01 to KitchenTable07.
    /// </summary>
    private UISprite table01, table02, table03, table04, table05, table06, table07;

    //CURTAIN
    private int curtainOrder;
    /// <summary>
    /// curtainOrder runs from 0 to 6. This array is refilled from "Element - curtain" each time
    /// CurtainShow runs.
    /// </summary>
    private Component[] curtain;

    /// <summary>
    /// Seven curtain sprites for indices 0 to 6, paired with keys KitchenRideau01 to
    /// KitchenRideau07, including rideau07, which is found under a name outside the numbered
    /// pattern.
    /// </summary>
    private UISprite rideau01, rideau02, rideau03, rideau04, rideau05, rideau06, rideau07;  

    // Use this for initialization
    void Start () {

        //FRIDGE_SPRITE
        frigo01 = GameObject.Find("Fridge 01").GetComponent<UISprite>();
        // Each lookup in Start needs its object to exist and be active when the scene starts.
        // GameObject.Find returns null otherwise, and calling GetComponent on that throws,
        // stopping Start before the Init calls. All sprites have to be cached before those calls,
        // because they enable and disable them.
        frigo02 = GameObject.Find("Fridge 02").GetComponent<UISprite>();
        frigo03 = GameObject.Find("Fridge 03").GetComponent<UISprite>();
        frigo04 = GameObject.Find("Fridge 04").GetComponent<UISprite>();
        frigo05 = GameObject.Find("Fridge 05").GetComponent<UISprite>();
        frigo06 = GameObject.Find("Fridge 06").GetComponent<UISprite>();

        //HOTTE_SPRITE
        hotte01 = GameObject.Find("Hotte 01").GetComponent<UISprite>();
        hotte02 = GameObject.Find("Hotte 02").GetComponent<UISprite>();
        hotte03 = GameObject.Find("Hotte 03").GetComponent<UISprite>();
        hotte04 = GameObject.Find("Hotte 04").GetComponent<UISprite>();
        hotte05 = GameObject.Find("Hotte 05").GetComponent<UISprite>();

        //WALL_SPRITE
        fond01 = GameObject.Find("Fond 01").GetComponent<UISprite>();
        fond02 = GameObject.Find("Fond 02").GetComponent<UISprite>();
        fond03 = GameObject.Find("Fond 03").GetComponent<UISprite>();
        fond04 = GameObject.Find("Fond 04").GetComponent<UISprite>();
        fond05 = GameObject.Find("Fond 05").GetComponent<UISprite>();
        fond06 = GameObject.Find("Fond 06").GetComponent<UISprite>();
        fond07 = GameObject.Find("Fond 07").GetComponent<UISprite>();
        fond08 = GameObject.Find("Fond 08").GetComponent<UISprite>();

        //WINDOW_SPRITE
        fenetre01 = GameObject.Find("Fenetre 01").GetComponent<UISprite>();
        fenetre02 = GameObject.Find("Fenetre 02").GetComponent<UISprite>();
        fenetre03 = GameObject.Find("Fenetre 03").GetComponent<UISprite>();
        fenetre04 = GameObject.Find("Fenetre 04").GetComponent<UISprite>();
        fenetre05 = GameObject.Find("Fenetre 05").GetComponent<UISprite>();
        fenetre06 = GameObject.Find("Fenetre 06").GetComponent<UISprite>();
        // The seventh window sprite is found by the name "Fenetre vide" instead of a numbered
        // name. Everywhere else it is treated as index 6, with key KitchenFenetre07 and a price of
        // 1200.
        fenetre07 = GameObject.Find("Fenetre vide").GetComponent<UISprite>();

        //TABLE_SPRITE
        table01 = GameObject.Find("Table 01").GetComponent<UISprite>();
        table02 = GameObject.Find("Table 02").GetComponent<UISprite>();
        table03 = GameObject.Find("Table 03").GetComponent<UISprite>();
        table04 = GameObject.Find("Table 04").GetComponent<UISprite>();
        table05 = GameObject.Find("Table 05").GetComponent<UISprite>();
        table06 = GameObject.Find("Table 06").GetComponent<UISprite>();
        table07 = GameObject.Find("Table 07").GetComponent<UISprite>();

        //CURTAIN_SPRITE
        rideau01 = GameObject.Find("Rideau 01").GetComponent<UISprite>();
        rideau02 = GameObject.Find("Rideau 02").GetComponent<UISprite>();
        rideau03 = GameObject.Find("Rideau 03").GetComponent<UISprite>();
        rideau04 = GameObject.Find("Rideau 04").GetComponent<UISprite>();
        rideau05 = GameObject.Find("Rideau 05").GetComponent<UISprite>();
        rideau06 = GameObject.Find("Rideau 06").GetComponent<UISprite>();
        // The seventh curtain sprite is found by the name "Rideau vide". Everywhere else it is
        // treated as index 6, with key KitchenRideau07 and a price of 1200.
        rideau07 = GameObject.Find("Rideau vide").GetComponent<UISprite>();

        // Running all six Init methods makes each kind show its in-use item and sets each order
        // field to it. They also overwrite any browse index saved from an earlier visit with the
        // in-use index, so browsing starts from the equipped items.
        InitFridge();
        InitHotte();
        InitWall();
        InitWindow();
        InitTable();
        // After these calls the price label reads "0" and the button keeps whatever sprite it had
        // in the scene, until a Show method runs.
        InitCurtain();
    }

    /// <summary>
    /// Turns every state of 2 into 1 across all six kinds, leaving 0 and 1 as they are, so
    /// afterwards nothing is in use. Unlock calls it first so its switches can then mark only the
    /// items they pick. Unity also calls a MonoBehaviour method named Reset in the editor when the
    /// component is added or reset from the Inspector, which would run this rewrite outside Unlock
    /// too.
    /// </summary>
    void Reset()
    {
        //FRIDGE_SPRITE
        if (PlayerPrefs.GetInt("KitchenFrigo01") == 2)
        {
            // Only a 2 is rewritten. A missing key reads as 0 from PlayerPrefs.GetInt and is left
            // alone, so items never bought stay unbought.
            PlayerPrefs.SetInt("KitchenFrigo01", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFrigo02") == 2)
        {
            PlayerPrefs.SetInt("KitchenFrigo02", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFrigo03") == 2)
        {
            PlayerPrefs.SetInt("KitchenFrigo03", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFrigo04") == 2)
        {
            PlayerPrefs.SetInt("KitchenFrigo04", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFrigo05") == 2)
        {
            PlayerPrefs.SetInt("KitchenFrigo05", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFrigo06") == 2)
        {
            PlayerPrefs.SetInt("KitchenFrigo06", 1);
        }

        //HOTTE_SPRITE
        if (PlayerPrefs.GetInt("KitchenHotte01") == 2)
        {
            // The same 2-to-1 rule for the five hotte keys. Keys that are already 1 keep their
            // owned status.
            PlayerPrefs.SetInt("KitchenHotte01", 1);
        }
        if (PlayerPrefs.GetInt("KitchenHotte02") == 2)
        {
            PlayerPrefs.SetInt("KitchenHotte02", 1);
        }
        if (PlayerPrefs.GetInt("KitchenHotte03") == 2)
        {
            PlayerPrefs.SetInt("KitchenHotte03", 1);
        }
        if (PlayerPrefs.GetInt("KitchenHotte04") == 2)
        {
            PlayerPrefs.SetInt("KitchenHotte04", 1);
        }
        if (PlayerPrefs.GetInt("KitchenHotte05") == 2)
        {
            PlayerPrefs.SetInt("KitchenHotte05", 1);
        }

        //WALL_SPRITE
        if (PlayerPrefs.GetInt("KitchenFond01") == 2)
        {
            // The same rule for all eight wall keys, KitchenFond01 to KitchenFond08.
            PlayerPrefs.SetInt("KitchenFond01", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFond02") == 2)
        {
            PlayerPrefs.SetInt("KitchenFond02", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFond03") == 2)
        {
            PlayerPrefs.SetInt("KitchenFond03", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFond04") == 2)
        {
            PlayerPrefs.SetInt("KitchenFond04", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFond05") == 2)
        {
            PlayerPrefs.SetInt("KitchenFond05", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFond06") == 2)
        {
            PlayerPrefs.SetInt("KitchenFond06", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFond07") == 2)
        {
            PlayerPrefs.SetInt("KitchenFond07", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFond08") == 2)
        {
            PlayerPrefs.SetInt("KitchenFond08", 1);
        }

        //WINDOW_SPRITE
        if (PlayerPrefs.GetInt("KitchenFenetre01") == 2)
        {
            // The same rule for the seven window keys, including KitchenFenetre07.
            PlayerPrefs.SetInt("KitchenFenetre01", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFenetre02") == 2)
        {
            PlayerPrefs.SetInt("KitchenFenetre02", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFenetre03") == 2)
        {
            PlayerPrefs.SetInt("KitchenFenetre03", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFenetre04") == 2)
        {
            PlayerPrefs.SetInt("KitchenFenetre04", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFenetre05") == 2)
        {
            PlayerPrefs.SetInt("KitchenFenetre05", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFenetre06") == 2)
        {
            PlayerPrefs.SetInt("KitchenFenetre06", 1);
        }
        if (PlayerPrefs.GetInt("KitchenFenetre07") == 2)
        {
            PlayerPrefs.SetInt("KitchenFenetre07", 1);
        }

        //TABLE_SPRITE
        if (PlayerPrefs.GetInt("KitchenTable01") == 2)
        {
            // The same rule for the seven table keys.
            PlayerPrefs.SetInt("KitchenTable01", 1);
        }
        if (PlayerPrefs.GetInt("KitchenTable02") == 2)
        {
            PlayerPrefs.SetInt("KitchenTable02", 1);
        }
        if (PlayerPrefs.GetInt("KitchenTable03") == 2)
        {
            PlayerPrefs.SetInt("KitchenTable03", 1);
        }
        if (PlayerPrefs.GetInt("KitchenTable04") == 2)
        {
            PlayerPrefs.SetInt("KitchenTable04", 1);
        }
        if (PlayerPrefs.GetInt("KitchenTable05") == 2)
        {
            PlayerPrefs.SetInt("KitchenTable05", 1);
        }
        if (PlayerPrefs.GetInt("KitchenTable06") == 2)
        {
            PlayerPrefs.SetInt("KitchenTable06", 1);
        }
        if (PlayerPrefs.GetInt("KitchenTable07") == 2)
        {
            PlayerPrefs.SetInt("KitchenTable07", 1);
        }

        //CURTAIN_SPRITE
        if (PlayerPrefs.GetInt("KitchenRideau01") == 2)
        {
            // The same rule for the seven curtain keys, which completes the clearing of every kind
            // before Unlock marks anything.
            PlayerPrefs.SetInt("KitchenRideau01", 1);
        }
        if (PlayerPrefs.GetInt("KitchenRideau02") == 2)
        {
            PlayerPrefs.SetInt("KitchenRideau02", 1);
        }
        if (PlayerPrefs.GetInt("KitchenRideau03") == 2)
        {
            PlayerPrefs.SetInt("KitchenRideau03", 1);
        }
        if (PlayerPrefs.GetInt("KitchenRideau04") == 2)
        {
            PlayerPrefs.SetInt("KitchenRideau04", 1);
        }
        if (PlayerPrefs.GetInt("KitchenRideau05") == 2)
        {
            PlayerPrefs.SetInt("KitchenRideau05", 1);
        }
        if (PlayerPrefs.GetInt("KitchenRideau06") == 2)
        {
            PlayerPrefs.SetInt("KitchenRideau06", 1);
        }
        if (PlayerPrefs.GetInt("KitchenRideau07") == 2)
        {
            PlayerPrefs.SetInt("KitchenRideau07", 1);
        }

    }

    /// <summary>
    /// Buys or equips the browsed item, using the label text as its cost. If the balance covers it,
    /// every in-use mark is cleared and each kind's switch marks the item at its order field. For
    /// kinds last redrawn by their Init method, that is the item that was in use before, so it
    /// comes back. If the balance falls short, nothing is saved and the money menu's children are
    /// shown instead.
    /// </summary>
    public void Unlock()
    {
        // Read fresh on each call so a balance changed elsewhere since the last Unlock is taken
        // into account.
        coins = PlayerPrefs.GetInt("Coins");
        // int.Parse throws FormatException on anything but an integer, so every write to
        // price.text must stay numeric. An owned item's label is "0", which turns this call into a
        // free equip.
        priceDisplay = int.Parse(price.text);    

        // Example: coins 500 with label "400" passes, and coins 300 falls to the else branch. A
        // label of "0" passes on any balance of zero or more.
        if (coins >= priceDisplay)
        {
            // This has to run before the switches. It clears every 2, so the marks made below are
            // the only ones left; if it ran after them, it would also clear the item just marked.
            Reset();

            //FRIDGE_BUTTON
            switch (fridgeOrder)
            {
                // Case 0 handles frigo01, and each case follows one pattern. The balance written
                // is always coins minus priceDisplay from the cached values, so when several
                // kinds' switches match, the saved balance still drops by the price only once.
                // Example: 500 minus 400 writes 100 in every matching case.
                case 0: 
                    // The deduction happens only in the branch that matched, so an order value
                    // outside every case range would charge nothing for that kind.
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    // Marking state 2 makes this the in-use fridge. The next InitFridge run
                    // enables it and points KitchenFridge at index 0.
                    PlayerPrefs.SetInt("KitchenFrigo01", 2);

                    // Setting the label to "0" makes a second press on the same item free, because
                    // it is now owned. The next Show call rewrites the label from the saved state
                    // anyway.
                    price.text = "0";
                    // Switching to valid here shows the change at once, without waiting for a Show
                    // method to redraw.
                    button.sprite2D = valid;
                    break;

                case 1:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFrigo02", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 2:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFrigo03", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 3:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFrigo04", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 4:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFrigo05", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 5:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFrigo06", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;
            }

            //HOTTE_BUTTON
            switch (hotteOrder)
            {
                // The hotte switch runs whichever kind was browsed. Its cases 0 to 4 write the
                // same balance and mark the item at hotteOrder: the browsed item if HotteShow ran
                // last, otherwise the item InitHotte last pointed at.
                case 0:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenHotte01", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 1:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenHotte02", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 2:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenHotte03", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 3:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenHotte04", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 4:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenHotte05", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;
            }

            //WALL_BUTTON
            switch (wallOrder)
            {
                // Wall cases 0 to 7 follow the same pattern. A wallOrder outside that range
                // matches nothing, so every wall item stays at 1 after Reset.
                case 0:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFond01", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 1:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFond02", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 2:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFond03", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 3:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFond04", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 4:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFond05", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 5:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFond06", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 6:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFond07", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 7:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFond08", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;
            }

            //WINDOW_BUTTON
            switch(windowOrder)
            {
                // Window cases 0 to 6 follow the same pattern. Case 6 marks KitchenFenetre07, the
                // item whose sprite is found as "Fenetre vide".
                case 0:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFenetre01", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 1:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFenetre02", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 2:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFenetre03", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 3:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFenetre04", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 4:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFenetre05", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 5:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFenetre06", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 6:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenFenetre07", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;
            }

            //TABLE_BUTTON
            switch (tableOrder)
            {
                // Table cases 0 to 6 follow the same pattern, marking KitchenTable01 to
                // KitchenTable07 by tableOrder.
                case 0:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenTable01", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 1:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenTable02", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 2:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenTable03", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 3:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenTable04", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 4:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenTable05", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 5:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenTable06", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 6:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenTable07", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;
            }

            //CURTAIN_BUTTON
            switch (curtainOrder)
            {
                // Curtain cases 0 to 6 follow the same pattern. Case 6 marks KitchenRideau07, the
                // item whose sprite is found as "Rideau vide".
                case 0:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenRideau01", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 1:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenRideau02", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 2:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenRideau03", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 3:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenRideau04", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 4:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenRideau05", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 5:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenRideau06", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;

                case 6:
                    PlayerPrefs.SetInt("Coins", coins - priceDisplay);

                    PlayerPrefs.SetInt("KitchenRideau07", 2);

                    price.text = "0";
                    button.sprite2D = valid;
                    break;
            }
        }

        //NON VALID
        else
        {
            // GameObject.Find only returns active objects. "Menu - Money" must therefore be
            // active, even if its children are hidden, or menuMoney is null and the loop throws.
            GameObject menuMoney = GameObject.Find("Menu - Money");
            // Only the direct children of "Menu - Money" are activated. Deeper objects keep their
            // own active flags, and nothing in this class deactivates these children again.
            foreach (Transform tr in menuMoney.transform)
            {
                // SetActive(true) on a child that is already active changes nothing, so repeated
                // failed purchases are harmless to this loop.
                tr.gameObject.SetActive(true);
            }
        }
    }

    //FRIDGE
    public void Fridge()
    {
        // Moves the saved fridge browse index forward by one. The clamp to 0..6 and the check
        // below together make it wrap over the six items: 2 becomes 3, and 5 becomes 6, which the
        // check turns into 0. Only the index is saved, so FridgeShow has to run afterwards to
        // display the new item.
        PlayerPrefs.SetInt("KitchenFridge", Mathf.Clamp(PlayerPrefs.GetInt("KitchenFridge") + 1, 0, 6));

        // Six is one past the last fridge index, 5, so this is where the wrap to the first item
        // happens.
        if (PlayerPrefs.GetInt("KitchenFridge") == 6)
        {
            // Back to index 0, frigo01 at a price of 100 when unbought.
            PlayerPrefs.SetInt("KitchenFridge", 0);
        }
    }

    /// <summary>
    /// Shows the fridge item at the saved browse index, with its price and button state. It first
    /// runs the other five Init methods, which redraw those kinds and look up the label and button.
    /// It does not call InitFridge, so the browse index written by Fridge survives instead of being
    /// replaced by the in-use index.
    /// </summary>
    public void FridgeShow()
    {
        // These calls also overwrite the other kinds' saved browse keys and order fields with
        // their in-use indices. Browsing another kind later therefore starts from its equipped
        // item, and Unlock will mark that same item again.
        InitHotte();
        InitWall();
        InitWindow();
        InitTable();
        InitCurtain();

        // This is read after the Init calls, so fridgeOrder holds the browsed index, which Unlock
        // uses to decide which fridge key to mark.
        fridgeOrder = PlayerPrefs.GetInt("KitchenFridge");

        // GameObject.Find returns only an active object, so "Element - fridge" must be active.
        // GetComponentsInChildren includes any UISprite on that object itself as well as on its
        // active descendants.
        fridge = GameObject.Find("Element - fridge").GetComponentsInChildren<UISprite>();

        // Hiding every fridge sprite first means only the browsed one ends up visible, including
        // hiding the in-use sprite that an earlier InitFridge enabled.
        foreach (UISprite sprite in fridge)
        {
            // Only the component is disabled and the GameObjects stay active, so later
            // GameObject.Find calls for these names still succeed.
            sprite.enabled = false;
        }

        // An index outside 0..5 matches no case. All fridge sprites then stay hidden, the label
        // keeps the "0" written by the Init calls, and the button sprite is not changed.
        switch (fridgeOrder)
        {
            // Every case applies one rule: state 0 shows the item's price, while states 1 and 2
            // show "0"; only state 2 gets the valid sprite. Example: KitchenFrigo01 at 1 gives "0"
            // with nonValid, so Unlock would equip it for free.
            case 0:
                frigo01.enabled = true;

                // Checked against 0 and not against "not 2", so an item that is owned but not in
                // use is never charged again.
                if (PlayerPrefs.GetInt("KitchenFrigo01") == 0)
                {
                    // Fridge prices by index are 100, 200, 400, 800, 1600 and 2000. These strings
                    // are the only source of the prices, because Unlock parses them back from the
                    // label.
                    price.text = "100";
                }
                else
                {
                    price.text = "0";
                }

                // A separate check from the price: state 1 and state 0 both fall to nonValid, so
                // the button alone does not show ownership.
                if (PlayerPrefs.GetInt("KitchenFrigo01") == 2)
                {
                    // State 2 means this fridge is the one in use, and pressing Unlock again keeps
                    // it so at no cost.
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 1:
                frigo02.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFrigo02") == 0)
                {
                    // The second fridge costs 200 when unbought.
                    price.text = "200";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFrigo02") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 2:
                frigo03.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFrigo03") == 0)
                {
                    // The third fridge costs 400, doubling from the step before.
                    price.text = "400";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFrigo03") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 3:
                frigo04.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFrigo04") == 0)
                {
                    // The fourth fridge costs 800.
                    price.text = "800";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFrigo04") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 4:
                frigo05.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFrigo05") == 0)
                {
                    // The fifth fridge costs 1600.
                    price.text = "1600";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFrigo05") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 5:
                frigo06.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFrigo06") == 0)
                {
                    // The last fridge costs 2000, a smaller rise than the doubling of the earlier
                    // steps.
                    price.text = "2000";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFrigo06") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;
        }       
    }

    /// <summary>
    /// Redraws the fridge kind from saved states: every item at state 2 is enabled and the rest are
    /// disabled. KitchenFridge is set to the index of the last item found at 2. If none is at 2,
    /// KitchenFridge keeps whatever index it held, so fridgeOrder can point at a browsed item that
    /// is not in use.
    /// </summary>
    private void InitFridge()
    {
        //FRIDGE_BUTTON
        if (SceneManager.GetActiveScene().name == "DecoKitchen")
        {
            // The label and button are looked up only when the active scene is named
            // "DecoKitchen". Unlock and every Show method use both, so they depend on an Init
            // method having run in that scene.
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();

            // Looked up again on every Init call, so each Show method finds the current label even
            // though it calls five Init methods in a row.
            price = GameObject.Find("Price").GetComponent<UILabel>();

            // Clearing the label here means that a Show method whose switch matches no case leaves
            // a price of zero on screen.
            price.text = "0";
        }

            //FRIDGE 01

        if (PlayerPrefs.GetInt("KitchenFrigo01") == 2)
        {
            // Enabling here is what makes the equipped fridge visible when a different kind's Show
            // method runs.
            frigo01.enabled = true;

            // Later checks overwrite this key, so the highest index at state 2 wins. Example:
            // Frigo02 and Frigo05 both at 2 leave KitchenFridge at 4, with both sprites enabled.
            PlayerPrefs.SetInt("KitchenFridge", 0);
        }
        else
        {
            // Hidden for both state 0 and state 1; an owned item appears only when it is in use or
            // being browsed.
            frigo01.enabled = false;
        }

        //FRIDGE 02
        if (PlayerPrefs.GetInt("KitchenFrigo02") == 2)
        {
            frigo02.enabled = true;

            // Overwrites an index 0 written above if frigo02 is also at state 2.
            PlayerPrefs.SetInt("KitchenFridge", 1);           
        }
        else
        {
            frigo02.enabled = false;
        }

        //FRIDGE 03
        if (PlayerPrefs.GetInt("KitchenFrigo03") == 2)
        {
            frigo03.enabled = true;

            PlayerPrefs.SetInt("KitchenFridge", 2);            
        }
        else
        {
            frigo03.enabled = false;
        }

        //FRIDGE 04
        if (PlayerPrefs.GetInt("KitchenFrigo04") == 2)
        {
            frigo04.enabled = true;

            PlayerPrefs.SetInt("KitchenFridge", 3);
        }
        else
        {
            frigo04.enabled = false;
        }

        //FRIDGE 05
        if (PlayerPrefs.GetInt("KitchenFrigo05") == 2)
        {
            frigo05.enabled = true;

            PlayerPrefs.SetInt("KitchenFridge", 4);
        }
        else
        {
            frigo05.enabled = false;
        }

        //FRIDGE 06
        if (PlayerPrefs.GetInt("KitchenFrigo06") == 2)
        {
            frigo06.enabled = true;

            // Index 5 is the last one written, so frigo06 at state 2 always decides KitchenFridge.
            PlayerPrefs.SetInt("KitchenFridge", 5);
        }
        else
        {
            frigo06.enabled = false;
        }
        // Stored so Unlock can mark this item again after Reset has cleared it.
        fridgeOrder = PlayerPrefs.GetInt("KitchenFridge");
    }

    //HOTTE
    public void Hotte()
    {
        // The same cycling as Fridge, but over five items: the clamp ceiling is 6 and the wrap
        // happens at 5. Example: 4 becomes 5, which is turned into 0. A saved 5 would become 6,
        // which the check skips, leaving an index that no HotteShow case matches.
        PlayerPrefs.SetInt("KitchenHotte", Mathf.Clamp(PlayerPrefs.GetInt("KitchenHotte") + 1, 0, 6));

        // Five is one past the last hotte index, 4.
        if (PlayerPrefs.GetInt("KitchenHotte") == 5)
        {
            // Wraps to hotte01, priced at 100 when unbought.
            PlayerPrefs.SetInt("KitchenHotte", 0);
        }
    }

    /// <summary>
    /// Shows the hotte item at the saved browse index, like FridgeShow, after redrawing the other
    /// five kinds. It does not call InitHotte, so the index set by Hotte survives.
    /// </summary>
    public void HotteShow()
    {
        // Running InitFridge here puts fridgeOrder back on the in-use fridge, so a later Unlock
        // does not mark the fridge the player merely browsed.
        InitFridge();
        InitWall();
        InitWindow();
        InitTable();
        InitCurtain();

        // Read after the Init calls so hotteOrder is the browsed hotte for Unlock.
        hotteOrder = PlayerPrefs.GetInt("KitchenHotte");

        // "Element - hotte" must be active for GameObject.Find to return it. Sprites on that
        // object and its active descendants are collected.
        hotte = GameObject.Find("Element - hotte").GetComponentsInChildren<UISprite>();

        // Every hotte sprite is hidden first, so only the browsed one shows.
        foreach (UISprite sprite in hotte)
        {
            sprite.enabled = false;
        }

        // Indices 0 to 4 are handled. Any other value leaves the hotte sprites hidden and the
        // label at "0".
        switch (hotteOrder)
        {
            // The same price and button rule as the fridge cases: state 0 shows a price, and only
            // state 2 gets valid.
            case 0:
                hotte01.enabled = true;

                if (PlayerPrefs.GetInt("KitchenHotte01") == 0)
                {
                    // Hotte prices by index are 100, 200, 400, 800 and 1600.
                    price.text = "100";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenHotte01") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 1:
                hotte02.enabled = true;

                if (PlayerPrefs.GetInt("KitchenHotte02") == 0)
                {
                    price.text = "200";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenHotte02") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 2:
                hotte03.enabled = true;

                if (PlayerPrefs.GetInt("KitchenHotte03") == 0)
                {
                    price.text = "400";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenHotte03") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 3:
                hotte04.enabled = true;

                if (PlayerPrefs.GetInt("KitchenHotte04") == 0)
                {
                    price.text = "800";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenHotte04") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 4:
                hotte05.enabled = true;

                if (PlayerPrefs.GetInt("KitchenHotte05") == 0)
                {
                    // The last hotte costs 1600, matching the fifth fridge.
                    price.text = "1600";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenHotte05") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;
        }
    }

    /// <summary>
    /// Redraws the five hotte items from their states and sets KitchenHotte to the last index found
    /// at 2, or leaves it unchanged if none is. The same label and button lookup as InitFridge runs
    /// first, under the same scene-name condition.
    /// </summary>
    private void InitHotte()
    {
        //HOTTE_BUTTON
        if (SceneManager.GetActiveScene().name == "DecoKitchen")
        {
            // The same lookup as in InitFridge; whichever Init ran last leaves these fields set.
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();

            price = GameObject.Find("Price").GetComponent<UILabel>();

            price.text = "0";
        }

        //HOTTE 01
        if (PlayerPrefs.GetInt("KitchenHotte01") == 2)
        {
            hotte01.enabled = true;

            // Later checks overwrite this, so with several hotte items at 2 the highest index is
            // the one Unlock marks.
            PlayerPrefs.SetInt("KitchenHotte", 0);
        }
        else
        {
            hotte01.enabled = false;
        }

        //HOTTE 02
        if (PlayerPrefs.GetInt("KitchenHotte02") == 2)
        {
            hotte02.enabled = true;

            PlayerPrefs.SetInt("KitchenHotte", 1);
        }
        else
        {
            hotte02.enabled = false;
        }

        //HOTTE 03
        if (PlayerPrefs.GetInt("KitchenHotte03") == 2)
        {
            hotte03.enabled = true;

            PlayerPrefs.SetInt("KitchenHotte", 2);
        }
        else
        {
            hotte03.enabled = false;
        }

        //HOTTE 04
        if (PlayerPrefs.GetInt("KitchenHotte04") == 2)
        {
            hotte04.enabled = true;

            PlayerPrefs.SetInt("KitchenHotte", 3);
        }
        else
        {
            hotte04.enabled = false;
        }

        //HOTTE 05
        if (PlayerPrefs.GetInt("KitchenHotte05") == 2)
        {
            hotte05.enabled = true;

            // Index 4 is written last, so hotte05 at 2 always wins.
            PlayerPrefs.SetInt("KitchenHotte", 4);
        }
        else
        {
            hotte05.enabled = false;
        }
        // Cached for Unlock, which marks the item at hotteOrder after Reset.
        hotteOrder = PlayerPrefs.GetInt("KitchenHotte");
    }

    //WALL
    public void Wall()
    {
        // Cycles the wall browse index over eight items: the clamp ceiling is 8 and the wrap
        // happens at 8. Example: 7 becomes 8, which turns into 0. WallShow must run afterwards to
        // display the change.
        PlayerPrefs.SetInt("KitchenWall", Mathf.Clamp(PlayerPrefs.GetInt("KitchenWall") + 1, 0, 8));

        // Eight is one past the last wall index, 7.
        if (PlayerPrefs.GetInt("KitchenWall") == 8)
        {
            PlayerPrefs.SetInt("KitchenWall", 0);
        }
    }

    /// <summary>
    /// Shows the wall item at the saved browse index after redrawing the other five kinds. It skips
    /// InitWall so the browse index is kept.
    /// </summary>
    public void WallShow()
    {
        // These Init calls also refresh the label and button that the switch below writes to.
        InitFridge();
        InitHotte();
        InitWindow();
        InitTable();
        InitCurtain();

        // Read after the Init calls so wallOrder is the browsed wall item, which Unlock then
        // marks.
        wallOrder = PlayerPrefs.GetInt("KitchenWall");

        // "Element - wall" must be active for GameObject.Find to return it.
        wall = GameObject.Find("Element - wall").GetComponentsInChildren<UISprite>();

        foreach (UISprite sprite in wall)
        {
            sprite.enabled = false;
        }

        // Indices 0 to 7 are handled, with the same price and button rule as the other kinds.
        switch (wallOrder)
        {
            case 0:
                fond01.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFond01") == 0)
                {
                    // Wall prices by index are 100, 200, 400, 600, 800, 1000, 1200 and 1400. After
                    // the third item, each step adds 200 instead of doubling.
                    price.text = "100";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFond01") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 1:
                fond02.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFond02") == 0)
                {
                    price.text = "200";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFond02") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 2:
                fond03.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFond03") == 0)
                {
                    price.text = "400";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFond03") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 3:
                fond04.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFond04") == 0)
                {
                    // The fourth wall costs 600, where the fourth fridge costs 800.
                    price.text = "600";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFond04") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 4:
                fond05.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFond05") == 0)
                {
                    price.text = "800";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFond05") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 5:
                fond06.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFond06") == 0)
                {
                    price.text = "1000";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFond06") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 6:
                fond07.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFond07") == 0)
                {
                    price.text = "1200";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFond07") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 7:
                fond08.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFond08") == 0)
                {
                    // The eighth wall costs 1400, the highest price outside the fridge and hotte
                    // kinds.
                    price.text = "1400";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFond08") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;
        }
    }

    /// <summary>
    /// Redraws the eight wall items from their states and sets KitchenWall to the last index found
    /// at 2, leaving it unchanged if none is. Because it overwrites the saved browse key, any
    /// non-wall Show call resets wall browsing to the in-use item.
    /// </summary>
    private void InitWall()
    {
        //WALL_BUTTON
        if (SceneManager.GetActiveScene().name == "DecoKitchen")
        {
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();

            price = GameObject.Find("Price").GetComponent<UILabel>();

            price.text = "0";
        }


        //WALL 01
        if (PlayerPrefs.GetInt("KitchenFond01") == 2)
        {
            fond01.enabled = true;

            // Later checks overwrite this, so the highest wall index at 2 wins.
            PlayerPrefs.SetInt("KitchenWall", 0);
        }
        else
        {
            fond01.enabled = false;
        }

        //WALL 02
        if (PlayerPrefs.GetInt("KitchenFond02") == 2)
        {
            fond02.enabled = true;

            PlayerPrefs.SetInt("KitchenWall", 1);
        }
        else
        {
            fond02.enabled = false;
        }

        //WALL 03
        if (PlayerPrefs.GetInt("KitchenFond03") == 2)
        {
            fond03.enabled = true;

            PlayerPrefs.SetInt("KitchenWall", 2);
        }
        else
        {
            fond03.enabled = false;
        }

        //WALL 04
        if (PlayerPrefs.GetInt("KitchenFond04") == 2)
        {
            fond04.enabled = true;

            PlayerPrefs.SetInt("KitchenWall", 3);
        }
        else
        {
            fond04.enabled = false;
        }

        //WALL 05
        if (PlayerPrefs.GetInt("KitchenFond05") == 2)
        {
            fond05.enabled = true;

            PlayerPrefs.SetInt("KitchenWall", 4);
        }
        else
        {
            fond05.enabled = false;
        }

        //WALL 06
        if (PlayerPrefs.GetInt("KitchenFond06") == 2)
        {
            fond06.enabled = true;

            PlayerPrefs.SetInt("KitchenWall", 5);
        }
        else
        {
            fond06.enabled = false;
        }

        //WALL 07
        if (PlayerPrefs.GetInt("KitchenFond07") == 2)
        {
            fond07.enabled = true;

            PlayerPrefs.SetInt("KitchenWall", 6);
        }
        else
        {
            fond07.enabled = false;
        }

        //WALL 08
        if (PlayerPrefs.GetInt("KitchenFond08") == 2)
        {
            fond08.enabled = true;

            // Index 7 is written last; fond08 at state 2 always decides KitchenWall.
            PlayerPrefs.SetInt("KitchenWall", 7);
        }
        else
        {
            fond08.enabled = false;
        }
        // Stored for Unlock's wall switch, which marks KitchenFond numbered wallOrder + 1.
        wallOrder = PlayerPrefs.GetInt("KitchenWall");
    }

    //WINDOW
    public void Window()
    {
        // Cycles the window browse index over seven items: the clamp ceiling is 7 and the wrap
        // happens at 7. Example: 6 becomes 7, which turns into 0.
        PlayerPrefs.SetInt("KitchenWindow", Mathf.Clamp(PlayerPrefs.GetInt("KitchenWindow") + 1, 0, 7));

        // Seven is one past the last window index, 6.
        if (PlayerPrefs.GetInt("KitchenWindow") == 7)
        {
            PlayerPrefs.SetInt("KitchenWindow", 0);
        }
    }

    /// <summary>
    /// Shows the window item at the saved browse index after redrawing the other five kinds. It
    /// skips InitWindow so the browse index is kept.
    /// </summary>
    public void WindowShow()
    {
        // The fridge, hotte, wall, table and curtain order fields are set back to their in-use
        // items here.
        InitFridge();
        InitHotte();
        InitWall();
        InitTable();
        InitCurtain();

        // Read after the Init calls so windowOrder is the browsed window for Unlock.
        windowOrder = PlayerPrefs.GetInt("KitchenWindow");

        // "Element - window" must be active; its sprite set includes the one found as "Fenetre
        // vide" only if that object sits under it.
        window = GameObject.Find("Element - window").GetComponentsInChildren<UISprite>();

        foreach(UISprite sprite in window)
        {
            sprite.enabled = false;
        }

        // Indices 0 to 6 are handled, with the same price and button rule as the other kinds.
        switch (windowOrder)
        {
            case 0:
                fenetre01.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFenetre01") == 0)
                {
                    // Window prices by index are 100, 200, 400, 600, 800, 1000 and 1200.
                    price.text = "100";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFenetre01") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 1:
                fenetre02.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFenetre02") == 0)
                {
                    price.text = "200";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFenetre02") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 2:
                fenetre03.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFenetre03") == 0)
                {
                    price.text = "400";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFenetre03") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 3:
                fenetre04.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFenetre04") == 0)
                {
                    price.text = "600";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFenetre04") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 4:
                fenetre05.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFenetre05") == 0)
                {
                    price.text = "800";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFenetre05") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 5:
                fenetre06.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFenetre06") == 0)
                {
                    price.text = "1000";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFenetre06") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 6:
                // Index 6 enables the sprite found as "Fenetre vide" and prices it at 1200, like
                // any other item.
                fenetre07.enabled = true;

                if (PlayerPrefs.GetInt("KitchenFenetre07") == 0)
                {
                    price.text = "1200";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenFenetre07") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;
        }
    }

    /// <summary>
    /// Redraws the seven window items from their states and sets KitchenWindow to the last index
    /// found at 2, leaving it unchanged if none is.
    /// </summary>
    private void InitWindow()
    {
        //WINDOW_BUTTON
        if (SceneManager.GetActiveScene().name == "DecoKitchen")
        {
            // The same scene-gated lookup that every Init method repeats.
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();

            price = GameObject.Find("Price").GetComponent<UILabel>();

            price.text = "0";
        }


        //FENETRE 01
        if (PlayerPrefs.GetInt("KitchenFenetre01") == 2)
        {
            fenetre01.enabled = true;

            PlayerPrefs.SetInt("KitchenWindow", 0);
        }
        else
        {
            fenetre01.enabled = false;
        }

        //FENETRE 02
        if (PlayerPrefs.GetInt("KitchenFenetre02") == 2)
        {
            fenetre02.enabled = true;

            PlayerPrefs.SetInt("KitchenWindow", 1);
        }
        else
        {
            fenetre02.enabled = false;
        }

        //FENETRE 03
        if (PlayerPrefs.GetInt("KitchenFenetre03") == 2)
        {
            fenetre03.enabled = true;

            PlayerPrefs.SetInt("KitchenWindow", 2);
        }
        else
        {
            fenetre03.enabled = false;
        }

        //FENETRE 04
        if (PlayerPrefs.GetInt("KitchenFenetre04") == 2)
        {
            fenetre04.enabled = true;

            PlayerPrefs.SetInt("KitchenWindow", 3);
        }
        else
        {
            fenetre04.enabled = false;
        }

        //FENETRE 05
        if (PlayerPrefs.GetInt("KitchenFenetre05") == 2)
        {
            fenetre05.enabled = true;

            PlayerPrefs.SetInt("KitchenWindow", 4);
        }
        else
        {
            fenetre05.enabled = false;
        }

        //FENETRE 06
        if (PlayerPrefs.GetInt("KitchenFenetre06") == 2)
        {
            fenetre06.enabled = true;

            PlayerPrefs.SetInt("KitchenWindow", 5);
        }
        else
        {
            fenetre06.enabled = false;
        }

        //FENETRE 07
        if (PlayerPrefs.GetInt("KitchenFenetre07") == 2)
        {
            // Index 6 is written last, so the "Fenetre vide" item at state 2 always decides
            // KitchenWindow.
            fenetre07.enabled = true;

            PlayerPrefs.SetInt("KitchenWindow", 6);
        }
        else
        {
            fenetre07.enabled = false;
        }
        // Stored for Unlock's window switch.
        windowOrder = PlayerPrefs.GetInt("KitchenWindow");
    }

    //TABLE
    public void Table()
    {
        // Cycles the table browse index over seven items: the clamp ceiling is 7 and the wrap
        // happens at 7. Example: 6 becomes 7, which turns into 0.
        PlayerPrefs.SetInt("KitchenTable", Mathf.Clamp(PlayerPrefs.GetInt("KitchenTable") + 1, 0, 7));

        // Seven is one past the last table index, 6.
        if (PlayerPrefs.GetInt("KitchenTable") == 7)
        {
            PlayerPrefs.SetInt("KitchenTable", 0);
        }
    }

    /// <summary>
    /// Shows the table item at the saved browse index after redrawing the other five kinds. It
    /// skips InitTable so the browse index is kept.
    /// </summary>
    public void TableShow()
    {
        InitFridge();
        InitHotte();
        InitWall();
        InitWindow();
        InitCurtain();

        // Read after the Init calls so tableOrder is the browsed table for Unlock.
        tableOrder = PlayerPrefs.GetInt("KitchenTable");

        // "Element - table" must be active for GameObject.Find to return it.
        table = GameObject.Find("Element - table").GetComponentsInChildren<UISprite>();

        foreach (UISprite sprite in table)
        {
            sprite.enabled = false;
        }

        // Indices 0 to 6 are handled, with the same price and button rule as the other kinds.
        switch (tableOrder)
        {
            case 0:
                table01.enabled = true;

                if (PlayerPrefs.GetInt("KitchenTable01") == 0)
                {
                    // Table prices by index are 100, 200, 400, 600, 800, 1000 and 1200, the same
                    // as the window prices.
                    price.text = "100";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenTable01") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 1:
                table02.enabled = true;

                if (PlayerPrefs.GetInt("KitchenTable02") == 0)
                {
                    price.text = "200";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenTable02") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 2:
                table03.enabled = true;

                if (PlayerPrefs.GetInt("KitchenTable03") == 0)
                {
                    price.text = "400";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenTable03") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 3:
                table04.enabled = true;

                if (PlayerPrefs.GetInt("KitchenTable04") == 0)
                {
                    price.text = "600";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenTable04") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 4:
                table05.enabled = true;

                if (PlayerPrefs.GetInt("KitchenTable05") == 0)
                {
                    price.text = "800";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenTable05") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 5:
                table06.enabled = true;

                if (PlayerPrefs.GetInt("KitchenTable06") == 0)
                {
                    price.text = "1000";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenTable06") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 6:
                table07.enabled = true;

                if (PlayerPrefs.GetInt("KitchenTable07") == 0)
                {
                    // The last table costs 1200.
                    price.text = "1200";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenTable07") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;
        }
    }

    /// <summary>
    /// Redraws the seven table items from their states and sets KitchenTable to the last index
    /// found at 2, leaving it unchanged if none is.
    /// </summary>
    private void InitTable()
    {
        //TABLE_BUTTON
        if (SceneManager.GetActiveScene().name == "DecoKitchen")
        {
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();

            price = GameObject.Find("Price").GetComponent<UILabel>();

            price.text = "0";
        }


        //TABLE 01
        if (PlayerPrefs.GetInt("KitchenTable01") == 2)
        {
            table01.enabled = true;

            PlayerPrefs.SetInt("KitchenTable", 0);
        }
        else
        {
            table01.enabled = false;
        }

        //TABLE 02
        if (PlayerPrefs.GetInt("KitchenTable02") == 2)
        {
            table02.enabled = true;

            PlayerPrefs.SetInt("KitchenTable", 1);
        }
        else
        {
            table02.enabled = false;
        }

        //TABLE 03
        if (PlayerPrefs.GetInt("KitchenTable03") == 2)
        {
            table03.enabled = true;

            PlayerPrefs.SetInt("KitchenTable", 2);
        }
        else
        {
            table03.enabled = false;
        }

        //TABLE 04
        if (PlayerPrefs.GetInt("KitchenTable04") == 2)
        {
            table04.enabled = true;

            PlayerPrefs.SetInt("KitchenTable", 3);
        }
        else
        {
            table04.enabled = false;
        }

        //TABLE 05
        if (PlayerPrefs.GetInt("KitchenTable05") == 2)
        {
            table05.enabled = true;

            PlayerPrefs.SetInt("KitchenTable", 4);
        }
        else
        {
            table05.enabled = false;
        }

        //TABLE 06
        if (PlayerPrefs.GetInt("KitchenTable06") == 2)
        {
            table06.enabled = true;

            PlayerPrefs.SetInt("KitchenTable", 5);
        }
        else
        {
            table06.enabled = false;
        }

        //TABLE 07
        if (PlayerPrefs.GetInt("KitchenTable07") == 2)
        {
            table07.enabled = true;

            // Index 6 is written last, so table07 at state 2 always decides KitchenTable.
            PlayerPrefs.SetInt("KitchenTable", 6);
        }
        else
        {
            table07.enabled = false;
        }
        // Stored for Unlock's table switch.
        tableOrder = PlayerPrefs.GetInt("KitchenTable");
    }

    //CURTAIN
    public void Curtain()
    {
        // Cycles the curtain browse index over seven items: the clamp ceiling is 7 and the wrap
        // happens at 7. Example: 6 becomes 7, which turns into 0.
        PlayerPrefs.SetInt("KitchenCurtain", Mathf.Clamp(PlayerPrefs.GetInt("KitchenCurtain") + 1, 0, 7));

        // Seven is one past the last curtain index, 6.
        if (PlayerPrefs.GetInt("KitchenCurtain") == 7)
        {
            PlayerPrefs.SetInt("KitchenCurtain", 0);
        }
    }

    /// <summary>
    /// Shows the curtain item at the saved browse index after redrawing the other five kinds. It
    /// skips InitCurtain so the browse index is kept.
    /// </summary>
    public void CurtainShow()
    {
        InitFridge();
        InitHotte();
        InitWall();
        InitWindow();
        InitTable();

        // Read after the Init calls so curtainOrder is the browsed curtain for Unlock.
        curtainOrder = PlayerPrefs.GetInt("KitchenCurtain");

        // "Element - curtain" must be active for GameObject.Find to return it.
        curtain = GameObject.Find("Element - curtain").GetComponentsInChildren<UISprite>();

        foreach (UISprite sprite in curtain)
        {
            sprite.enabled = false;
        }

        // Indices 0 to 6 are handled, with the same price and button rule as the other kinds.
        switch (curtainOrder)
        {
            case 0:
                rideau01.enabled = true;

                if (PlayerPrefs.GetInt("KitchenRideau01") == 0)
                {
                    // Curtain prices by index are 100, 200, 400, 600, 800, 1000 and 1200.
                    price.text = "100";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenRideau01") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 1:
                rideau02.enabled = true;

                if (PlayerPrefs.GetInt("KitchenRideau02") == 0)
                {
                    price.text = "200";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenRideau02") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 2:
                rideau03.enabled = true;

                if (PlayerPrefs.GetInt("KitchenRideau03") == 0)
                {
                    price.text = "400";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenRideau03") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 3:
                rideau04.enabled = true;

                if (PlayerPrefs.GetInt("KitchenRideau04") == 0)
                {
                    price.text = "600";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenRideau04") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 4:
                rideau05.enabled = true;

                if (PlayerPrefs.GetInt("KitchenRideau05") == 0)
                {
                    price.text = "800";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenRideau05") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 5:
                rideau06.enabled = true;

                if (PlayerPrefs.GetInt("KitchenRideau06") == 0)
                {
                    price.text = "1000";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenRideau06") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;

            case 6:
                // Index 6 enables the sprite found as "Rideau vide" and prices it at 1200.
                rideau07.enabled = true;

                if (PlayerPrefs.GetInt("KitchenRideau07") == 0)
                {
                    price.text = "1200";
                }
                else
                {
                    price.text = "0";
                }

                if (PlayerPrefs.GetInt("KitchenRideau07") == 2)
                {
                    button.sprite2D = valid;
                }
                else
                {
                    button.sprite2D = nonValid;
                }
                break;
        }
    }

    /// <summary>
    /// Redraws the seven curtain items from their states and sets KitchenCurtain to the last index
    /// found at 2, leaving it unchanged if none is. Start calls it last, so its label lookup is the
    /// one in place when play begins.
    /// </summary>
    private void InitCurtain()
    {
        //CURTAIN_BUTTON
        if (SceneManager.GetActiveScene().name == "DecoKitchen")
        {
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();

            price = GameObject.Find("Price").GetComponent<UILabel>();

            price.text = "0";
        }


        //RIDEAU 01
        if (PlayerPrefs.GetInt("KitchenRideau01") == 2)
        {
            rideau01.enabled = true;

            // Later checks overwrite this, so the highest curtain index at 2 wins.
            PlayerPrefs.SetInt("KitchenCurtain", 0);
        }
        else
        {
            rideau01.enabled = false;
        }

        //RIDEAU 02
        if (PlayerPrefs.GetInt("KitchenRideau02") == 2)
        {
            rideau02.enabled = true;

            PlayerPrefs.SetInt("KitchenCurtain", 1);
        }
        else
        {
            rideau02.enabled = false;
        }

        //RIDEAU 03
        if (PlayerPrefs.GetInt("KitchenRideau03") == 2)
        {
            rideau03.enabled = true;

            PlayerPrefs.SetInt("KitchenCurtain", 2);
        }
        else
        {
            rideau03.enabled = false;
        }

        //RIDEAU 04
        if (PlayerPrefs.GetInt("KitchenRideau04") == 2)
        {
            rideau04.enabled = true;

            PlayerPrefs.SetInt("KitchenCurtain", 3);
        }
        else
        {
            rideau04.enabled = false;
        }

        //RIDEAU 05
        if (PlayerPrefs.GetInt("KitchenRideau05") == 2)
        {
            rideau05.enabled = true;

            PlayerPrefs.SetInt("KitchenCurtain", 4);
        }
        else
        {
            rideau05.enabled = false;
        }

        //RIDEAU 06
        if (PlayerPrefs.GetInt("KitchenRideau06") == 2)
        {
            rideau06.enabled = true;

            PlayerPrefs.SetInt("KitchenCurtain", 5);
        }
        else
        {
            rideau06.enabled = false;
        }

        //RIDEAU 07
        if (PlayerPrefs.GetInt("KitchenRideau07") == 2)
        {
            rideau07.enabled = true;

            // Index 6 is written last, so the "Rideau vide" item at state 2 always decides
            // KitchenCurtain.
            PlayerPrefs.SetInt("KitchenCurtain", 6);
        }
        else
        {
            rideau07.enabled = false;
        }
        // Stored for Unlock's curtain switch, which marks KitchenRideau numbered curtainOrder + 1.
        curtainOrder = PlayerPrefs.GetInt("KitchenCurtain");
    }
}
