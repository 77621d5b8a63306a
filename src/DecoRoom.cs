/*
 * Runs a room-decoration screen with seven categories: bed, lamp, wall, window, carpet, ground and
 * curtain. Each category is a row of scene sprites chosen by an index, and each item has a state
 * saved in PlayerPrefs. Start binds every sprite by object name and runs the seven Init methods,
 * which turn on the items whose state is 2 and store each one's index in its category key. A
 * cycling method per category moves that key on, and the matching Show method hides the category,
 * shows the item at the key, and fills the price label and button sprite from that item's state.
 * Unlock reads the label as a cost, takes it from the Coins key, demotes every state 2 to 1, and
 * marks each category's current index as 2.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Item states as the code reads them: 0 puts a price on the label and any other value shows 0;
/// only 2 turns the item's sprite on in Init and gives the button the valid sprite. Each category
/// also keeps an index in two places, the Room* index key (RoomBed, RoomLight and so on) and a
/// private order field. Init and Show copy the key into the field, and Unlock reads the field.
/// </summary>
public class DecoRoom : MonoBehaviour {
    /// <summary>
    /// Label whose text Unlock parses as the cost, so every value written to it must be an integer
    /// string. It stays null until an Init method runs while the active scene is named DecoRoom.
    /// </summary>
    private UILabel price;
    /// <summary>
    /// Balance read from the Coins key at the top of Unlock; it is not read again during that call,
    /// so every case works from the same starting figure.
    /// </summary>
    private int coins;
    /// <summary>
    /// Cost parsed from the price label in Unlock. Every matching case subtracts this same value
    /// from the balance that was read once at the top.
    /// </summary>
    private int priceDisplay;

    /// <summary>
    /// Public, so Unity serializes it and it can be assigned in the Inspector. A Show method puts
    /// it on the button when the item on display has state 2, and Unlock puts it there after a
    /// successful purchase.
    /// </summary>
    public Sprite valid;
    /// <summary>
    /// Put on the button by a Show method when the item on display has any state other than 2,
    /// including an owned item at state 1.
    /// </summary>
    public Sprite nonValid;
    /// <summary>
    /// Sprite component of the object named Sprite - Valid. Every Init method looks it up again
    /// while the active scene is DecoRoom; in any other scene nothing here assigns it.
    /// </summary>
    private UI2DSprite button;

    /// <summary>
    /// Bed index, 0 to 7, copied from the RoomBed key by InitBed and BedShow; Unlock reads it to
    /// choose which RoomBed key becomes 2.
    /// </summary>
    private int bedOrder;
    /// <summary>
    /// BedShow fills this with every UISprite under Element - bed, the root included and inactive
    /// objects skipped, so it can hide them all before showing one.
    /// </summary>
    private Component[] bed;
    /// <summary>
    /// bed01 to bed08 match indexes 0 to 7 and the keys RoomBed01 to RoomBed08.
    /// </summary>
    private UISprite bed01;
    private UISprite bed02;
    private UISprite bed03;
    private UISprite bed04;
    private UISprite bed05;
    private UISprite bed06;
    private UISprite bed07;
    private UISprite bed08;
    /// <summary>
    /// bedAV01 and bedAV03 have no state key of their own; InitBed turns them on and off along with
    /// bed01 and bed03.
    /// </summary>
    private UISprite bedAV01;
    private UISprite bedAV03;

    /// <summary>
    /// Lamp index, 0 to 4, copied from the RoomLight key; Unlock maps it to RoomLight01 to
    /// RoomLight05.
    /// </summary>
    private int lampOrder;
    private Component[] lamp;
    private UISprite lamp01;
    private UISprite lamp02;
    /// <summary>
    /// lamp04 is bound to the object named Light 03 and lamp03 to Light 04. So index 2 and key
    /// RoomLight03 drive the Light 04 object, and index 3 with RoomLight04 drive Light 03.
    /// </summary>
    private UISprite lamp04;
    private UISprite lamp03;
    private UISprite lamp05;

    /// <summary>
    /// Wall index, 0 to 7, copied from RoomWall; fond01 to fond08 match the keys RoomFond01 to
    /// RoomFond08.
    /// </summary>
    private int wallOrder;
    private Component[] wall;
    private UISprite fond01;
    private UISprite fond02;
    private UISprite fond03;
    private UISprite fond04;
    private UISprite fond05;
    private UISprite fond06;
    private UISprite fond07;
    private UISprite fond08;

    /// <summary>
    /// Window index, 0 to 6, copied from RoomWindow; fenetre01 to fenetre07 match the keys
    /// RoomFenetre01 to RoomFenetre07.
    /// </summary>
    private int windowOrder;
    private Component[] window;
    private UISprite fenetre01;
    private UISprite fenetre02;
    private UISprite fenetre03;
    private UISprite fenetre04;
    private UISprite fenetre05;
    private UISprite fenetre06;
    /// <summary>
    /// Index 6, bound to the object named Fenetre vide rather than to a numbered one.
    /// </summary>
    private UISprite fenetre07;

    /// <summary>
    /// Carpet index, 0 to 5, copied from RoomCarpet; tapis01 to tapis06 match the keys RoomTapis01
    /// to RoomTapis06.
    /// </summary>
    private int carpetOrder;
    private Component[] carpet;
    private UISprite tapis01;
    private UISprite tapis02;
    private UISprite tapis03;
    private UISprite tapis04;
    private UISprite tapis05;
    private UISprite tapis06;

    /// <summary>
    /// Ground index, 0 to 13, copied from RoomGround; sol01 to sol14 match the keys RoomSol01 to
    /// RoomSol14.
    /// </summary>
    private int groundOrder;
    private Component[] ground;
    private UISprite sol01;
    private UISprite sol02;
    private UISprite sol03;
    private UISprite sol04;
    private UISprite sol05;
    private UISprite sol06;
    private UISprite sol07;
    private UISprite sol08;
    private UISprite sol09;
    private UISprite sol10;
    private UISprite sol11;
    private UISprite sol12;
    private UISprite sol13;
    private UISprite sol14;

    /// <summary>
    /// Curtain index, 0 to 6, copied from RoomCurtain; rideau01 to rideau07 match the keys
    /// RoomRideau01 to RoomRideau07.
    /// </summary>
    private int curtainOrder;
    private Component[] curtain;
    private UISprite rideau01;
    private UISprite rideau02;
    private UISprite rideau03;
    private UISprite rideau04;
    private UISprite rideau05;
    private UISprite rideau06;
    /// <summary>
    /// Index 6, bound to the object named Rideau Vide.
    /// </summary>
    private UISprite rideau07;

    /// <summary>
    /// Binds every item field before any Init call, because each Init sets enabled on these fields
    /// and would throw on a null one.
    /// </summary>
    private void Start() {
        // GameObject.Find returns only active objects and gives null when none matches. An item
        // object that is renamed or inactive therefore makes GetComponent throw here, which stops
        // Start before any Init runs.
        bed01 = GameObject.Find("Bed 01").GetComponent<UISprite>();
        bed02 = GameObject.Find("Bed 02").GetComponent<UISprite>();
        bed03 = GameObject.Find("Bed 03").GetComponent<UISprite>();
        bed04 = GameObject.Find("Bed 04").GetComponent<UISprite>();
        bed05 = GameObject.Find("Bed 05").GetComponent<UISprite>();
        bed06 = GameObject.Find("Bed 06").GetComponent<UISprite>();
        bed07 = GameObject.Find("Bed 07").GetComponent<UISprite>();
        bed08 = GameObject.Find("Bed 08").GetComponent<UISprite>();
        // These two objects are bound here but only InitBed touches them afterwards; no Show
        // method or Unlock case refers to them by field.
        bedAV01 = GameObject.Find("BedAV 01").GetComponent<UISprite>();
        bedAV03 = GameObject.Find("BedAV 03").GetComponent<UISprite>();

        lamp01 = GameObject.Find("Light 01").GetComponent<UISprite>();
        lamp02 = GameObject.Find("Light 02").GetComponent<UISprite>();
        // The field and object numbers cross here and in the next line; see the lamp field
        // declarations.
        lamp04 = GameObject.Find("Light 03").GetComponent<UISprite>();
        lamp03 = GameObject.Find("Light 04").GetComponent<UISprite>();
        lamp05 = GameObject.Find("Light 05").GetComponent<UISprite>();

        fond01 = GameObject.Find("Fond 01").GetComponent<UISprite>();
        fond02 = GameObject.Find("Fond 02").GetComponent<UISprite>();
        fond03 = GameObject.Find("Fond 03").GetComponent<UISprite>();
        fond04 = GameObject.Find("Fond 04").GetComponent<UISprite>();
        fond05 = GameObject.Find("Fond 05").GetComponent<UISprite>();
        fond06 = GameObject.Find("Fond 06").GetComponent<UISprite>();
        fond07 = GameObject.Find("Fond 07").GetComponent<UISprite>();
        fond08 = GameObject.Find("Fond 08").GetComponent<UISprite>();

        fenetre01 = GameObject.Find("Fenetre 01").GetComponent<UISprite>();
        fenetre02 = GameObject.Find("Fenetre 02").GetComponent<UISprite>();
        fenetre03 = GameObject.Find("Fenetre 03").GetComponent<UISprite>();
        fenetre04 = GameObject.Find("Fenetre 04").GetComponent<UISprite>();
        fenetre05 = GameObject.Find("Fenetre 05").GetComponent<UISprite>();
        fenetre06 = GameObject.Find("Fenetre 06").GetComponent<UISprite>();
        // The window and curtain rows each end with an object whose name has no number; both are
        // still index 6.
        fenetre07 = GameObject.Find("Fenetre vide").GetComponent<UISprite>();

        tapis01 = GameObject.Find("Tapis 01").GetComponent<UISprite>();
        tapis02 = GameObject.Find("Tapis 02").GetComponent<UISprite>();
        tapis03 = GameObject.Find("Tapis 03").GetComponent<UISprite>();
        tapis04 = GameObject.Find("Tapis 04").GetComponent<UISprite>();
        tapis05 = GameObject.Find("Tapis 05").GetComponent<UISprite>();
        tapis06 = GameObject.Find("Tapis 06").GetComponent<UISprite>();

        sol01 = GameObject.Find("Sol 01").GetComponent<UISprite>();
        sol02 = GameObject.Find("Sol 02").GetComponent<UISprite>();
        sol03 = GameObject.Find("Sol 03").GetComponent<UISprite>();
        sol04 = GameObject.Find("Sol 04").GetComponent<UISprite>();
        sol05 = GameObject.Find("Sol 05").GetComponent<UISprite>();
        sol06 = GameObject.Find("Sol 06").GetComponent<UISprite>();
        sol07 = GameObject.Find("Sol 07").GetComponent<UISprite>();
        sol08 = GameObject.Find("Sol 08").GetComponent<UISprite>();
        sol09 = GameObject.Find("Sol 09").GetComponent<UISprite>();
        sol10 = GameObject.Find("Sol 10").GetComponent<UISprite>();
        sol11 = GameObject.Find("Sol 11").GetComponent<UISprite>();
        sol12 = GameObject.Find("Sol 12").GetComponent<UISprite>();
        sol13 = GameObject.Find("Sol 13").GetComponent<UISprite>();
        sol14 = GameObject.Find("Sol 14").GetComponent<UISprite>();

        rideau01 = GameObject.Find("Rideau 01").GetComponent<UISprite>();
        rideau02 = GameObject.Find("Rideau 02").GetComponent<UISprite>();
        rideau03 = GameObject.Find("Rideau 03").GetComponent<UISprite>();
        rideau04 = GameObject.Find("Rideau 04").GetComponent<UISprite>();
        rideau05 = GameObject.Find("Rideau 05").GetComponent<UISprite>();
        rideau06 = GameObject.Find("Rideau 06").GetComponent<UISprite>();
        rideau07 = GameObject.Find("Rideau Vide").GetComponent<UISprite>();

        // Each Init turns on the item in state 2 and rewrites its category's index key and order
        // field. In the DecoRoom scene it also rebinds the button and label and sets the label to
        // 0, so after Start the label reads 0 and the order fields match the saved selection.
        InitBed();
        InitLamp();
        InitWall();
        InitWindow();
        InitCarpet();
        InitGround();
        InitCurtain();
    }

    /// <summary>
    /// Demotes every item in every category from state 2 to 1 and leaves 0 and 1 alone, so Unlock
    /// starts from a room with nothing marked 2. A key never written reads as 0 through GetInt's
    /// default and is left unwritten.
    /// </summary>
    private void Reset() {
        // There is one check per item key and none for bedAV01 or bedAV03, which have no key.
        if (PlayerPrefs.GetInt("RoomBed01") == 2) { PlayerPrefs.SetInt("RoomBed01", 1); }
        if (PlayerPrefs.GetInt("RoomBed02") == 2) { PlayerPrefs.SetInt("RoomBed02", 1); }
        if (PlayerPrefs.GetInt("RoomBed03") == 2) { PlayerPrefs.SetInt("RoomBed03", 1); }
        if (PlayerPrefs.GetInt("RoomBed04") == 2) { PlayerPrefs.SetInt("RoomBed04", 1); }
        if (PlayerPrefs.GetInt("RoomBed05") == 2) { PlayerPrefs.SetInt("RoomBed05", 1); }
        if (PlayerPrefs.GetInt("RoomBed06") == 2) { PlayerPrefs.SetInt("RoomBed06", 1); }
        if (PlayerPrefs.GetInt("RoomBed07") == 2) { PlayerPrefs.SetInt("RoomBed07", 1); }
        if (PlayerPrefs.GetInt("RoomBed08") == 2) { PlayerPrefs.SetInt("RoomBed08", 1); }

        if (PlayerPrefs.GetInt("RoomLight01") == 2) { PlayerPrefs.SetInt("RoomLight01", 1); }
        if (PlayerPrefs.GetInt("RoomLight02") == 2) { PlayerPrefs.SetInt("RoomLight02", 1); }
        if (PlayerPrefs.GetInt("RoomLight03") == 2) { PlayerPrefs.SetInt("RoomLight03", 1); }
        if (PlayerPrefs.GetInt("RoomLight04") == 2) { PlayerPrefs.SetInt("RoomLight04", 1); }
        if (PlayerPrefs.GetInt("RoomLight05") == 2) { PlayerPrefs.SetInt("RoomLight05", 1); }

        if (PlayerPrefs.GetInt("RoomFond01") == 2) { PlayerPrefs.SetInt("RoomFond01", 1); }
        if (PlayerPrefs.GetInt("RoomFond02") == 2) { PlayerPrefs.SetInt("RoomFond02", 1); }
        if (PlayerPrefs.GetInt("RoomFond03") == 2) { PlayerPrefs.SetInt("RoomFond03", 1); }
        if (PlayerPrefs.GetInt("RoomFond04") == 2) { PlayerPrefs.SetInt("RoomFond04", 1); }
        if (PlayerPrefs.GetInt("RoomFond05") == 2) { PlayerPrefs.SetInt("RoomFond05", 1); }
        if (PlayerPrefs.GetInt("RoomFond06") == 2) { PlayerPrefs.SetInt("RoomFond06", 1); }
        if (PlayerPrefs.GetInt("RoomFond07") == 2) { PlayerPrefs.SetInt("RoomFond07", 1); }
        if (PlayerPrefs.GetInt("RoomFond08") == 2) { PlayerPrefs.SetInt("RoomFond08", 1); }

        if (PlayerPrefs.GetInt("RoomFenetre01") == 2) { PlayerPrefs.SetInt("RoomFenetre01", 1); }
        if (PlayerPrefs.GetInt("RoomFenetre02") == 2) { PlayerPrefs.SetInt("RoomFenetre02", 1); }
        if (PlayerPrefs.GetInt("RoomFenetre03") == 2) { PlayerPrefs.SetInt("RoomFenetre03", 1); }
        if (PlayerPrefs.GetInt("RoomFenetre04") == 2) { PlayerPrefs.SetInt("RoomFenetre04", 1); }
        if (PlayerPrefs.GetInt("RoomFenetre05") == 2) { PlayerPrefs.SetInt("RoomFenetre05", 1); }
        if (PlayerPrefs.GetInt("RoomFenetre06") == 2) { PlayerPrefs.SetInt("RoomFenetre06", 1); }
        if (PlayerPrefs.GetInt("RoomFenetre07") == 2) { PlayerPrefs.SetInt("RoomFenetre07", 1); }

        if (PlayerPrefs.GetInt("RoomTapis01") == 2) { PlayerPrefs.SetInt("RoomTapis01", 1); }
        if (PlayerPrefs.GetInt("RoomTapis02") == 2) { PlayerPrefs.SetInt("RoomTapis02", 1); }
        if (PlayerPrefs.GetInt("RoomTapis03") == 2) { PlayerPrefs.SetInt("RoomTapis03", 1); }
        if (PlayerPrefs.GetInt("RoomTapis04") == 2) { PlayerPrefs.SetInt("RoomTapis04", 1); }
        if (PlayerPrefs.GetInt("RoomTapis05") == 2) { PlayerPrefs.SetInt("RoomTapis05", 1); }
        if (PlayerPrefs.GetInt("RoomTapis06") == 2) { PlayerPrefs.SetInt("RoomTapis06", 1); }

        if (PlayerPrefs.GetInt("RoomSol01") == 2) { PlayerPrefs.SetInt("RoomSol01", 1); }
        if (PlayerPrefs.GetInt("RoomSol02") == 2) { PlayerPrefs.SetInt("RoomSol02", 1); }
        if (PlayerPrefs.GetInt("RoomSol03") == 2) { PlayerPrefs.SetInt("RoomSol03", 1); }
        if (PlayerPrefs.GetInt("RoomSol04") == 2) { PlayerPrefs.SetInt("RoomSol04", 1); }
        if (PlayerPrefs.GetInt("RoomSol05") == 2) { PlayerPrefs.SetInt("RoomSol05", 1); }
        if (PlayerPrefs.GetInt("RoomSol06") == 2) { PlayerPrefs.SetInt("RoomSol06", 1); }
        if (PlayerPrefs.GetInt("RoomSol07") == 2) { PlayerPrefs.SetInt("RoomSol07", 1); }
        if (PlayerPrefs.GetInt("RoomSol08") == 2) { PlayerPrefs.SetInt("RoomSol08", 1); }
        if (PlayerPrefs.GetInt("RoomSol09") == 2) { PlayerPrefs.SetInt("RoomSol09", 1); }
        if (PlayerPrefs.GetInt("RoomSol10") == 2) { PlayerPrefs.SetInt("RoomSol10", 1); }
        if (PlayerPrefs.GetInt("RoomSol11") == 2) { PlayerPrefs.SetInt("RoomSol11", 1); }
        if (PlayerPrefs.GetInt("RoomSol12") == 2) { PlayerPrefs.SetInt("RoomSol12", 1); }
        if (PlayerPrefs.GetInt("RoomSol13") == 2) { PlayerPrefs.SetInt("RoomSol13", 1); }
        if (PlayerPrefs.GetInt("RoomSol14") == 2) { PlayerPrefs.SetInt("RoomSol14", 1); }

        if (PlayerPrefs.GetInt("RoomRideau01") == 2) { PlayerPrefs.SetInt("RoomRideau01", 1); }
        if (PlayerPrefs.GetInt("RoomRideau02") == 2) { PlayerPrefs.SetInt("RoomRideau02", 1); }
        if (PlayerPrefs.GetInt("RoomRideau03") == 2) { PlayerPrefs.SetInt("RoomRideau03", 1); }
        if (PlayerPrefs.GetInt("RoomRideau04") == 2) { PlayerPrefs.SetInt("RoomRideau04", 1); }
        if (PlayerPrefs.GetInt("RoomRideau05") == 2) { PlayerPrefs.SetInt("RoomRideau05", 1); }
        if (PlayerPrefs.GetInt("RoomRideau06") == 2) { PlayerPrefs.SetInt("RoomRideau06", 1); }
        if (PlayerPrefs.GetInt("RoomRideau07") == 2) { PlayerPrefs.SetInt("RoomRideau07", 1); }
    }

    /// <summary>
    /// Handler for the buy button. If the Coins key holds at least the amount on the price label,
    /// it spends that amount and marks items as state 2; otherwise it opens the money menu. A label
    /// of 0, which a Show method writes for any item not in state 0, passes whenever coins are not
    /// negative and takes nothing from the balance.
    /// </summary>
    public void Unlock() {
        coins = PlayerPrefs.GetInt("Coins");
        // int.Parse throws on non-numeric text; this class only ever writes integer strings to the
        // label. A null label, which is the case when no Init ran in the DecoRoom scene, throws
        // here before any key is written.
        priceDisplay = int.Parse(price.text);

        // Example: with 350 coins and a label of 200 the check passes and Coins becomes 150. With
        // 150 coins against 200 the else branch runs and nothing is saved.
        if (coins >= priceDisplay) {
            // Has to run before the switches, because after them it would turn the states they
            // just set back to 1.
            Reset();

            // All seven switches run one after another, each keyed by its own order field, so
            // every category's current index is set to 2, not only the category on display. An
            // order value with no matching case leaves that category at whatever state Reset left.
            switch (bedOrder) {
                case 0:
                // Writes coins minus priceDisplay using the values read at the top. Later matching
                // cases write the same figure again, so the balance drops by the price once no
                // matter how many switches match.
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomBed01", 2);
                // With the label at 0, a second Unlock before the next Show parses 0, passes, and
                // charges nothing.
                price.text = "0";
                // Only assigns the sprite; button must already have been bound by an Init call in
                // the DecoRoom scene.
                button.sprite2D = valid;
                break;

                case 1:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomBed02", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 2:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomBed03", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 3:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomBed04", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 4:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomBed05", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 5:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomBed06", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 6:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomBed07", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 7:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomBed08", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;
            }

            // lampOrder was last set by InitLamp or LampShow; cases 0 to 4 write RoomLight01 to
            // RoomLight05.
            switch (lampOrder) {
                case 0:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomLight01", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 1:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomLight02", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 2:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomLight03", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 3:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomLight04", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 4:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomLight05", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;
            }

            // wallOrder was last set by InitWall or WallShow; cases 0 to 7 write RoomFond01 to
            // RoomFond08.
            switch (wallOrder) {
                case 0:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFond01", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 1:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFond02", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 2:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFond03", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 3:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFond04", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 4:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFond05", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 5:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFond06", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 6:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFond07", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 7:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFond08", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;
            }

            // windowOrder was last set by InitWindow or WindowShow; cases 0 to 6 write
            // RoomFenetre01 to RoomFenetre07.
            switch (windowOrder) {
                case 0:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFenetre01", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 1:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFenetre02", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 2:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFenetre03", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 3:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFenetre04", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 4:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFenetre05", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 5:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFenetre06", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 6:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomFenetre07", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;
            }

            // carpetOrder was last set by InitCarpet or CarpetShow; cases 0 to 5 write RoomTapis01
            // to RoomTapis06.
            switch (carpetOrder) {
                case 0:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomTapis01", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 1:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomTapis02", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 2:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomTapis03", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 3:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomTapis04", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 4:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomTapis05", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 5:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomTapis06", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;
            }

            // groundOrder was last set by InitGround or GroundShow; cases 0 to 13 write RoomSol01
            // to RoomSol14.
            switch (groundOrder) {
                case 0:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol01", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 1:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol02", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 2:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol03", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 3:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol04", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 4:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol05", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 5:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol06", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 6:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol07", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 7:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol08", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 8:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol09", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 9:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol10", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 10:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol11", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 11:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol12", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 12:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol13", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 13:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomSol14", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;
            }

            // curtainOrder was last set by InitCurtain or CurtainShow; cases 0 to 6 write
            // RoomRideau01 to RoomRideau07.
            switch (curtainOrder) {
                case 0:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomRideau01", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 1:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomRideau02", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 2:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomRideau03", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 3:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomRideau04", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 4:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomRideau05", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 5:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomRideau06", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;

                case 6:
                PlayerPrefs.SetInt("Coins", coins - priceDisplay);
                PlayerPrefs.SetInt("RoomRideau07", 2);
                price.text = "0";
                button.sprite2D = valid;
                break;
            }
        } else {
            // Runs when coins fall short. GameObject.Find only sees active objects, so Menu -
            // Money itself must be active while its children are hidden, otherwise menu is null
            // and the loop throws.
            GameObject menu = GameObject.Find("Menu - Money");
            // Activates each direct child of the menu; deeper descendants keep their own active
            // flags.
            foreach (Transform child in menu.transform) {
                child.gameObject.SetActive(true);
            }
        }
    }

    // BED
    public void Bed() { PlayerPrefs.SetInt("RoomBed", Mathf.Clamp(PlayerPrefs.GetInt("RoomBed") + 1, 0, 8));
        // Bed adds one to RoomBed, clamps it to 0..8 and wraps 8 to 0, so the stored values 0 to 7
        // cycle: 7 becomes 8 and then 0, and a negative value becomes 0. It only writes the key,
        // so BedShow has to run afterwards to show the new index.
        if (PlayerPrefs.GetInt("RoomBed") == 8) { PlayerPrefs.SetInt("RoomBed", 0); }
    }

    /// <summary>
    /// Shows the bed at RoomBed together with its price and button sprite. It refreshes the six
    /// other categories but not the bed itself, because InitBed would set RoomBed back to the index
    /// of the bed in state 2 and undo the step Bed just made.
    /// </summary>
    public void BedShow() {
        // In the DecoRoom scene these calls also rebind the button and label and set the label to
        // 0, before the switch below writes the bed's own values.
        InitLamp(); InitWall(); InitWindow(); InitCarpet(); InitGround(); InitCurtain();
        // Reads the key rather than the field, so the value Bed just wrote is the one shown.
        bedOrder = PlayerPrefs.GetInt("RoomBed");
        // Each call finds Element - bed again and includes the root object, skipping inactive
        // ones. Disabling every sprite found leaves only the one the switch picks turned on among
        // them.
        bed = GameObject.Find("Element - bed").GetComponentsInChildren<UISprite>();

        foreach (UISprite sprite in bed) {
            sprite.enabled = false;
        }

        // A RoomBed value outside 0 to 7 matches no case, which leaves every bed hidden, the label
        // at the 0 the Init calls set, and the button sprite unchanged.
        switch (bedOrder) {
            case 0:
            bed01.enabled = true;
            // A price is shown only at state 0; states 1 and 2 show 0, so Unlock on an owned bed
            // charges nothing. Bed prices by index are 100, 200, 400, 800, 1600, 2000, 2500 and
            // 3000.
            if (PlayerPrefs.GetInt("RoomBed01") == 0) { price.text = "100"; }
            else { price.text = "0"; }
            // valid marks the bed now in state 2; any other state, an owned 1 included, shows
            // nonValid.
            if (PlayerPrefs.GetInt("RoomBed01") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 1:
            bed02.enabled = true;
            if (PlayerPrefs.GetInt("RoomBed02") == 0) { price.text = "200"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomBed02") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 2:
            bed03.enabled = true;
            if (PlayerPrefs.GetInt("RoomBed03") == 0) { price.text = "400"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomBed03") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 3:
            bed04.enabled = true;
            if (PlayerPrefs.GetInt("RoomBed04") == 0) { price.text = "800"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomBed04") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 4:
            // At index 4 the price stops doubling: 1600 here, then 2000, 2500 and 3000.
            bed05.enabled = true;
            if (PlayerPrefs.GetInt("RoomBed05") == 0) { price.text = "1600"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomBed05") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 5:
            bed06.enabled = true;
            if (PlayerPrefs.GetInt("RoomBed06") == 0) { price.text = "2000"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomBed06") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 6:
            bed07.enabled = true;
            if (PlayerPrefs.GetInt("RoomBed07") == 0) { price.text = "2500"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomBed07") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 7:
            bed08.enabled = true;
            if (PlayerPrefs.GetInt("RoomBed08") == 0) { price.text = "3000"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomBed08") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;
        }
    }

    /// <summary>
    /// Restores the beds from their saved states. Each bed in state 2 is turned on, every other one
    /// is turned off, and RoomBed gets the index of the bed in state 2. The checks run from 01 to
    /// 08, so when several are at 2 the highest wins: RoomBed02 and RoomBed05 both at 2 leave
    /// RoomBed at 4 with both sprites on. If none is at 2, RoomBed keeps its earlier value.
    /// </summary>
    private void InitBed() {
        // Rebinding happens only in the scene named DecoRoom; in any other scene button and price
        // keep what they held before, which may be null.
        if (SceneManager.GetActiveScene().name == "DecoRoom") {
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
            price = GameObject.Find("Price").GetComponent<UILabel>();
            // Sets the label to 0 so it reads 0 until a Show method writes a real price.
            price.text = "0";
        }
        

        // bedAV01 goes on and off with bed01.
        if (PlayerPrefs.GetInt("RoomBed01") == 2) {
            bed01.enabled = true; bedAV01.enabled = true; PlayerPrefs.SetInt("RoomBed", 0);
        } else { bed01.enabled = false; bedAV01.enabled = false; }
        if (PlayerPrefs.GetInt("RoomBed02") == 2) { bed02.enabled = true; PlayerPrefs.SetInt("RoomBed", 1); }
        else { bed02.enabled = false; }
        // bedAV03 goes on and off with bed03.
        if (PlayerPrefs.GetInt("RoomBed03") == 2) {
            bed03.enabled = true; bedAV03.enabled = true; PlayerPrefs.SetInt("RoomBed", 2);
        } else { bed03.enabled = false; bedAV03.enabled = false; }
        if (PlayerPrefs.GetInt("RoomBed04") == 2) { bed04.enabled = true; PlayerPrefs.SetInt("RoomBed", 3); }
        else { bed04.enabled = false; }
        if (PlayerPrefs.GetInt("RoomBed05") == 2) { bed05.enabled = true; PlayerPrefs.SetInt("RoomBed", 4); }
        else { bed05.enabled = false; }
        if (PlayerPrefs.GetInt("RoomBed06") == 2) { bed06.enabled = true; PlayerPrefs.SetInt("RoomBed", 5); }
        else { bed06.enabled = false; }
        if (PlayerPrefs.GetInt("RoomBed07") == 2) { bed07.enabled = true; PlayerPrefs.SetInt("RoomBed", 6); }
        else { bed07.enabled = false; }
        if (PlayerPrefs.GetInt("RoomBed08") == 2) { bed08.enabled = true; PlayerPrefs.SetInt("RoomBed", 7); }
        else { bed08.enabled = false; }
        // Copies the resolved key into the field that Unlock reads.
        bedOrder = PlayerPrefs.GetInt("RoomBed");
    }

    // LAMP
    public void Lamp() { PlayerPrefs.SetInt("RoomLight", Mathf.Clamp(PlayerPrefs.GetInt("RoomLight") + 1, 0, 6));
        // Lamp clamps RoomLight to 0..6 and wraps 5 to 0, so indexes 0 to 4 cycle: 4 becomes 5 and
        // then 0.
        if (PlayerPrefs.GetInt("RoomLight") == 5) { PlayerPrefs.SetInt("RoomLight", 0); }
    }

    /// <summary>
    /// Same flow as BedShow for lamps. It refreshes the other six categories, hides everything
    /// under Element - lamp and shows the lamp at RoomLight. It skips InitLamp so the index Lamp
    /// set is kept.
    /// </summary>
    public void LampShow() {
        InitBed(); InitWall(); InitWindow(); InitCarpet(); InitGround(); InitCurtain();
        // Reads the key that Lamp advanced, not the field.
        lampOrder = PlayerPrefs.GetInt("RoomLight");
        lamp = GameObject.Find("Element - lamp").GetComponentsInChildren<UISprite>();

        foreach (UISprite sprite in lamp) {
            sprite.enabled = false;
        }

        // Lamp prices by index are 100, 200, 400, 800 and 1600. A RoomLight value outside 0 to 4
        // matches no case and every lamp stays hidden.
        switch (lampOrder) {
            case 0:
            lamp01.enabled = true;
            if (PlayerPrefs.GetInt("RoomLight01") == 0) { price.text = "100"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomLight01") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 1:
            lamp02.enabled = true;
            if (PlayerPrefs.GetInt("RoomLight02") == 0) { price.text = "200"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomLight02") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 2:
            // Index 2 turns on lamp03, the Light 04 object, while the price and button follow
            // RoomLight03.
            lamp03.enabled = true;
            if (PlayerPrefs.GetInt("RoomLight03") == 0) { price.text = "400"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomLight03") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 3:
            // Index 3 turns on lamp04, the Light 03 object, while the price and button follow
            // RoomLight04.
            lamp04.enabled = true;
            if (PlayerPrefs.GetInt("RoomLight04") == 0) { price.text = "800"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomLight04") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 4:
            lamp05.enabled = true;
            if (PlayerPrefs.GetInt("RoomLight05") == 0) { price.text = "1600"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomLight05") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;
        }
    }

    /// <summary>
    /// Same scan as InitBed over RoomLight01 to RoomLight05, with the highest index in state 2
    /// winning. Each key turns on the field with the same number, so RoomLight03 drives the Light
    /// 04 object.
    /// </summary>
    private void InitLamp() {
        if (SceneManager.GetActiveScene().name == "DecoRoom") {
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
            price = GameObject.Find("Price").GetComponent<UILabel>();
            price.text = "0";
        }


        if (PlayerPrefs.GetInt("RoomLight01") == 2) { lamp01.enabled = true; PlayerPrefs.SetInt("RoomLight", 0); }
        else { lamp01.enabled = false; }
        if (PlayerPrefs.GetInt("RoomLight02") == 2) { lamp02.enabled = true; PlayerPrefs.SetInt("RoomLight", 1); }
        else { lamp02.enabled = false; }
        if (PlayerPrefs.GetInt("RoomLight03") == 2) { lamp03.enabled = true; PlayerPrefs.SetInt("RoomLight", 2); }
        else { lamp03.enabled = false; }
        if (PlayerPrefs.GetInt("RoomLight04") == 2) { lamp04.enabled = true; PlayerPrefs.SetInt("RoomLight", 3); }
        else { lamp04.enabled = false; }
        if (PlayerPrefs.GetInt("RoomLight05") == 2) { lamp05.enabled = true; PlayerPrefs.SetInt("RoomLight", 4); }
        else { lamp05.enabled = false; }
        // Copies the resolved key into the field that Unlock reads.
        lampOrder = PlayerPrefs.GetInt("RoomLight");
    }

    // WALL
    public void Wall() { PlayerPrefs.SetInt("RoomWall", Mathf.Clamp(PlayerPrefs.GetInt("RoomWall") + 1, 0, 8));
        // Wall clamps RoomWall to 0..8 and wraps 8 to 0, so indexes 0 to 7 cycle.
        if (PlayerPrefs.GetInt("RoomWall") == 8) { PlayerPrefs.SetInt("RoomWall", 0); }
    }

    /// <summary>
    /// Same flow as BedShow for walls. It refreshes every other category, hides Element - wall and
    /// shows the wall at RoomWall; InitWall is left out so the index Wall set is kept.
    /// </summary>
    public void WallShow() {
        InitBed(); InitLamp(); InitWindow(); InitCarpet(); InitGround(); InitCurtain();
        // Reads the key that Wall advanced.
        wallOrder = PlayerPrefs.GetInt("RoomWall");
        wall = GameObject.Find("Element - wall").GetComponentsInChildren<UISprite>();
        
        foreach (UISprite sprite in wall) {
            sprite.enabled = false;
        }

        // Wall prices by index are 100, 200, 400, then 200 more each step up to 1400. A value
        // outside 0 to 7 shows no wall.
        switch (wallOrder) {
            case 0:
            fond01.enabled = true;
            if (PlayerPrefs.GetInt("RoomFond01") == 0) { price.text = "100"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFond01") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 1:
            fond02.enabled = true;
            if (PlayerPrefs.GetInt("RoomFond02") == 0) { price.text = "200"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFond02") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 2:
            fond03.enabled = true;
            if (PlayerPrefs.GetInt("RoomFond03") == 0) { price.text = "400"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFond03") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 3:
            fond04.enabled = true;
            if (PlayerPrefs.GetInt("RoomFond04") == 0) { price.text = "600"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFond04") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 4:
            fond05.enabled = true;
            if (PlayerPrefs.GetInt("RoomFond05") == 0) { price.text = "800"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFond05") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 5:
            fond06.enabled = true;
            if (PlayerPrefs.GetInt("RoomFond06") == 0) { price.text = "1000"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFond06") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 6:
            fond07.enabled = true;
            if (PlayerPrefs.GetInt("RoomFond07") == 0) { price.text = "1200"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFond07") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 7:
            fond08.enabled = true;
            if (PlayerPrefs.GetInt("RoomFond08") == 0) { price.text = "1400"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFond08") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;
        }
    }

    /// <summary>
    /// Same scan as InitBed over RoomFond01 to RoomFond08. The highest index in state 2 sets
    /// RoomWall; if none is at 2, RoomWall keeps its value.
    /// </summary>
    private void InitWall() {
        if (SceneManager.GetActiveScene().name == "DecoRoom") {
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
            price = GameObject.Find("Price").GetComponent<UILabel>();
            price.text = "0";
        }


        if (PlayerPrefs.GetInt("RoomFond01") == 2) { fond01.enabled = true; PlayerPrefs.SetInt("RoomWall", 0); }
        else { fond01.enabled = false; }
        if (PlayerPrefs.GetInt("RoomFond02") == 2) { fond02.enabled = true; PlayerPrefs.SetInt("RoomWall", 1); }
        else { fond02.enabled = false; }
        if (PlayerPrefs.GetInt("RoomFond03") == 2) { fond03.enabled = true; PlayerPrefs.SetInt("RoomWall", 2); }
        else { fond03.enabled = false; }
        if (PlayerPrefs.GetInt("RoomFond04") == 2) { fond04.enabled = true; PlayerPrefs.SetInt("RoomWall", 3); }
        else { fond04.enabled = false; }
        if (PlayerPrefs.GetInt("RoomFond05") == 2) { fond05.enabled = true; PlayerPrefs.SetInt("RoomWall", 4); }
        else { fond05.enabled = false; }
        if (PlayerPrefs.GetInt("RoomFond06") == 2) { fond06.enabled = true; PlayerPrefs.SetInt("RoomWall", 5); }
        else { fond06.enabled = false; }
        if (PlayerPrefs.GetInt("RoomFond07") == 2) { fond07.enabled = true; PlayerPrefs.SetInt("RoomWall", 6); }
        else { fond07.enabled = false; }
        if (PlayerPrefs.GetInt("RoomFond08") == 2) { fond08.enabled = true; PlayerPrefs.SetInt("RoomWall", 7); }
        else { fond08.enabled = false; }
        // Copies the resolved key into the field that Unlock reads.
        wallOrder = PlayerPrefs.GetInt("RoomWall");
    }

    // WINDOW
    public void Window() { PlayerPrefs.SetInt("RoomWindow", Mathf.Clamp(PlayerPrefs.GetInt("RoomWindow") + 1, 0, 7));
        // Window clamps RoomWindow to 0..7 and wraps 7 to 0, so indexes 0 to 6 cycle.
        if (PlayerPrefs.GetInt("RoomWindow") == 7) { PlayerPrefs.SetInt("RoomWindow", 0); }
    }

    /// <summary>
    /// Same flow as BedShow for windows. It refreshes every other category, hides Element - window
    /// and shows the window at RoomWindow; InitWindow is left out so the index Window set is kept.
    /// </summary>
    public void WindowShow() {
        InitBed(); InitLamp(); InitWall(); InitCarpet(); InitGround(); InitCurtain();
        // Reads the key that Window advanced.
        windowOrder = PlayerPrefs.GetInt("RoomWindow");
        window = GameObject.Find("Element - window").GetComponentsInChildren<UISprite>();

        foreach (UISprite sprite in window) {
            sprite.enabled = false;
        }

        // Window prices by index are 100, 200, 400, then 200 more each step up to 1200. A value
        // outside 0 to 6 shows no window.
        switch (windowOrder) {
            case 0:
            fenetre01.enabled = true;
            if (PlayerPrefs.GetInt("RoomFenetre01") == 0) { price.text = "100"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFenetre01") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 1:
            fenetre02.enabled = true;
            if (PlayerPrefs.GetInt("RoomFenetre02") == 0) { price.text = "200"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFenetre02") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 2:
            fenetre03.enabled = true;
            if (PlayerPrefs.GetInt("RoomFenetre03") == 0) { price.text = "400"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFenetre03") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 3:
            fenetre04.enabled = true;
            if (PlayerPrefs.GetInt("RoomFenetre04") == 0) { price.text = "600"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFenetre04") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 4:
            fenetre05.enabled = true;
            if (PlayerPrefs.GetInt("RoomFenetre05") == 0) { price.text = "800"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFenetre05") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 5:
            fenetre06.enabled = true;
            if (PlayerPrefs.GetInt("RoomFenetre06") == 0) { price.text = "1000"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFenetre06") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 6:
            // Index 6 shows the object named Fenetre vide, which costs 1200 at state 0 like any
            // other item.
            fenetre07.enabled = true;
            if (PlayerPrefs.GetInt("RoomFenetre07") == 0) { price.text = "1200"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomFenetre07") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;
        }
    }

    /// <summary>
    /// Same scan as InitBed over RoomFenetre01 to RoomFenetre07. The highest index in state 2 sets
    /// RoomWindow; if none is at 2, RoomWindow keeps its value.
    /// </summary>
    private void InitWindow() {
        if (SceneManager.GetActiveScene().name == "DecoRoom") {
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
            price = GameObject.Find("Price").GetComponent<UILabel>();
            price.text = "0";
        }


        if (PlayerPrefs.GetInt("RoomFenetre01") == 2) { fenetre01.enabled = true; PlayerPrefs.SetInt("RoomWindow", 0); }
        else { fenetre01.enabled = false; }
        if (PlayerPrefs.GetInt("RoomFenetre02") == 2) { fenetre02.enabled = true; PlayerPrefs.SetInt("RoomWindow", 1); }
        else { fenetre02.enabled = false; }
        if (PlayerPrefs.GetInt("RoomFenetre03") == 2) { fenetre03.enabled = true; PlayerPrefs.SetInt("RoomWindow", 2); }
        else { fenetre03.enabled = false; }
        if (PlayerPrefs.GetInt("RoomFenetre04") == 2) { fenetre04.enabled = true; PlayerPrefs.SetInt("RoomWindow", 3); }
        else { fenetre04.enabled = false; }
        if (PlayerPrefs.GetInt("RoomFenetre05") == 2) { fenetre05.enabled = true; PlayerPrefs.SetInt("RoomWindow", 4); }
        else { fenetre05.enabled = false; }
        if (PlayerPrefs.GetInt("RoomFenetre06") == 2) { fenetre06.enabled = true; PlayerPrefs.SetInt("RoomWindow", 5); }
        else { fenetre06.enabled = false; }
        if (PlayerPrefs.GetInt("RoomFenetre07") == 2) { fenetre07.enabled = true; PlayerPrefs.SetInt("RoomWindow", 6); }
        else { fenetre07.enabled = false; }
        // Copies the resolved key into the field that Unlock reads.
        windowOrder = PlayerPrefs.GetInt("RoomWindow");
    }

    // CARPET
    public void Carpet() { PlayerPrefs.SetInt("RoomCarpet", Mathf.Clamp(PlayerPrefs.GetInt("RoomCarpet") + 1, 0, 6));
        // Carpet clamps RoomCarpet to 0..6 and wraps 6 to 0, so indexes 0 to 5 cycle.
        if (PlayerPrefs.GetInt("RoomCarpet") == 6) { PlayerPrefs.SetInt("RoomCarpet", 0); }
    }

    /// <summary>
    /// Same flow as BedShow for carpets. It refreshes every other category, hides Element - carpet
    /// and shows the carpet at RoomCarpet; InitCarpet is left out so the index Carpet set is kept.
    /// </summary>
    public void CarpetShow() {
        InitBed(); InitLamp(); InitWall(); InitWindow(); InitGround(); InitCurtain();
        // Reads the key that Carpet advanced.
        carpetOrder = PlayerPrefs.GetInt("RoomCarpet");
        carpet = GameObject.Find("Element - carpet").GetComponentsInChildren<UISprite>();

        foreach (UISprite sprite in carpet) {
            sprite.enabled = false;
        }

        // Carpet prices by index are 100, 200, 400, then 200 more each step up to 1000. A value
        // outside 0 to 5 shows no carpet.
        switch (carpetOrder) {
            case 0:
            tapis01.enabled = true;
            if (PlayerPrefs.GetInt("RoomTapis01") == 0) { price.text = "100"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomTapis01") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 1:
            tapis02.enabled = true;
            if (PlayerPrefs.GetInt("RoomTapis02") == 0) { price.text = "200"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomTapis02") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 2:
            tapis03.enabled = true;
            if (PlayerPrefs.GetInt("RoomTapis03") == 0) { price.text = "400"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomTapis03") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 3:
            tapis04.enabled = true;
            if (PlayerPrefs.GetInt("RoomTapis04") == 0) { price.text = "600"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomTapis04") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 4:
            tapis05.enabled = true;
            if (PlayerPrefs.GetInt("RoomTapis05") == 0) { price.text = "800"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomTapis05") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 5:
            tapis06.enabled = true;
            if (PlayerPrefs.GetInt("RoomTapis06") == 0) { price.text = "1000"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomTapis06") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;
        }
    }

    /// <summary>
    /// Same scan as InitBed over RoomTapis01 to RoomTapis06. The highest index in state 2 sets
    /// RoomCarpet; if none is at 2, RoomCarpet keeps its value.
    /// </summary>
    private void InitCarpet() {
        if (SceneManager.GetActiveScene().name == "DecoRoom") {
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
            price = GameObject.Find("Price").GetComponent<UILabel>();
            price.text = "0";
        }


        if (PlayerPrefs.GetInt("RoomTapis01") == 2) { tapis01.enabled = true; PlayerPrefs.SetInt("RoomCarpet", 0); }
        else { tapis01.enabled = false; }
        if (PlayerPrefs.GetInt("RoomTapis02") == 2) { tapis02.enabled = true; PlayerPrefs.SetInt("RoomCarpet", 1); }
        else { tapis02.enabled = false; }
        if (PlayerPrefs.GetInt("RoomTapis03") == 2) { tapis03.enabled = true; PlayerPrefs.SetInt("RoomCarpet", 2); }
        else { tapis03.enabled = false; }
        if (PlayerPrefs.GetInt("RoomTapis04") == 2) { tapis04.enabled = true; PlayerPrefs.SetInt("RoomCarpet", 3); }
        else { tapis04.enabled = false; }
        if (PlayerPrefs.GetInt("RoomTapis05") == 2) { tapis05.enabled = true; PlayerPrefs.SetInt("RoomCarpet", 4); }
        else { tapis05.enabled = false; }
        if (PlayerPrefs.GetInt("RoomTapis06") == 2) { tapis06.enabled = true; PlayerPrefs.SetInt("RoomCarpet", 5); }
        else { tapis06.enabled = false; }
        // Copies the resolved key into the field that Unlock reads.
        carpetOrder = PlayerPrefs.GetInt("RoomCarpet");
    }

    // GROUND
    public void Ground() { PlayerPrefs.SetInt("RoomGround", Mathf.Clamp(PlayerPrefs.GetInt("RoomGround") + 1, 0, 14));
        // Ground clamps RoomGround to 0..14 and wraps 14 to 0, so indexes 0 to 13 cycle: 13
        // becomes 14 and then 0.
        if (PlayerPrefs.GetInt("RoomGround") == 14) { PlayerPrefs.SetInt("RoomGround", 0); }
    }

    /// <summary>
    /// Same flow as BedShow for the ground. It refreshes every other category, hides Element -
    /// ground and shows the ground at RoomGround; InitGround is left out so the index Ground set is
    /// kept.
    /// </summary>
    public void GroundShow() {
        InitBed(); InitLamp(); InitWall(); InitWindow(); InitCarpet(); InitCurtain();
        // Reads the key that Ground advanced.
        groundOrder = PlayerPrefs.GetInt("RoomGround");
        ground = GameObject.Find("Element - ground").GetComponentsInChildren<UISprite>();

        foreach (UISprite sprite in ground) {
            sprite.enabled = false;
        }

        // Ground prices by index are 100, 200, 400, then 200 more each step, so index 13 costs
        // 2600. A value outside 0 to 13 shows no ground.
        switch (groundOrder) {
            case 0:
            sol01.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol01") == 0) { price.text = "100"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol01") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 1:
            sol02.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol02") == 0) { price.text = "200"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol02") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 2:
            sol03.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol03") == 0) { price.text = "400"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol03") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 3:
            sol04.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol04") == 0) { price.text = "600"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol04") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 4:
            sol05.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol05") == 0) { price.text = "800"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol05") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 5:
            sol06.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol06") == 0) { price.text = "1000"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol06") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 6:
            sol07.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol07") == 0) { price.text = "1200"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol07") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 7:
            sol08.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol08") == 0) { price.text = "1400"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol08") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;
            
            // Index 8 costs 1600, which fits the step of 200: 400 plus 6 times 200.
            case 8:
            sol09.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol09") == 0) { price.text = "1600"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol09") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 9:
            sol10.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol10") == 0) { price.text = "1800"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol10") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 10:
            sol11.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol11") == 0) { price.text = "2000"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol11") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 11:
            sol12.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol12") == 0) { price.text = "2200"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol12") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 12:
            sol13.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol13") == 0) { price.text = "2400"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol13") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 13:
            sol14.enabled = true;
            if (PlayerPrefs.GetInt("RoomSol14") == 0) { price.text = "2600"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomSol14") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;
        }
    }

    /// <summary>
    /// Same scan as InitBed over RoomSol01 to RoomSol14. The highest index in state 2 sets
    /// RoomGround; if none is at 2, RoomGround keeps its value.
    /// </summary>
    private void InitGround() {
        if (SceneManager.GetActiveScene().name == "DecoRoom") {
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
            price = GameObject.Find("Price").GetComponent<UILabel>();
            price.text = "0";
        }


        if (PlayerPrefs.GetInt("RoomSol01") == 2) { sol01.enabled = true; PlayerPrefs.SetInt("RoomGround", 0); }
        else { sol01.enabled = false; }
        if (PlayerPrefs.GetInt("RoomSol02") == 2) { sol02.enabled = true; PlayerPrefs.SetInt("RoomGround", 1); }
        else { sol02.enabled = false; }
        if (PlayerPrefs.GetInt("RoomSol03") == 2) { sol03.enabled = true; PlayerPrefs.SetInt("RoomGround", 2); }
        else { sol03.enabled = false; }
        if (PlayerPrefs.GetInt("RoomSol04") == 2) { sol04.enabled = true; PlayerPrefs.SetInt("RoomGround", 3); }
        else { sol04.enabled = false; }
        if (PlayerPrefs.GetInt("RoomSol05") == 2) { sol05.enabled = true; PlayerPrefs.SetInt("RoomGround", 4); }
        else { sol05.enabled = false; }
        if (PlayerPrefs.GetInt("RoomSol06") == 2) { sol06.enabled = true; PlayerPrefs.SetInt("RoomGround", 5); }
        else { sol06.enabled = false; }
        if (PlayerPrefs.GetInt("RoomSol07") == 2) { sol07.enabled = true; PlayerPrefs.SetInt("RoomGround", 6); }
        else { sol07.enabled = false; }
        if (PlayerPrefs.GetInt("RoomSol08") == 2) { sol08.enabled = true; PlayerPrefs.SetInt("RoomGround", 7); }
        else { sol08.enabled = false; }
        if (PlayerPrefs.GetInt("RoomSol09") == 2) { sol09.enabled = true; PlayerPrefs.SetInt("RoomGround", 8); }
        else { sol09.enabled = false; }
        if (PlayerPrefs.GetInt("RoomSol10") == 2) { sol10.enabled = true; PlayerPrefs.SetInt("RoomGround", 9); }
        else { sol10.enabled = false; }
        if (PlayerPrefs.GetInt("RoomSol11") == 2) { sol11.enabled = true; PlayerPrefs.SetInt("RoomGround", 10); }
        else { sol11.enabled = false; }
        if (PlayerPrefs.GetInt("RoomSol12") == 2) { sol12.enabled = true; PlayerPrefs.SetInt("RoomGround", 11); }
        else { sol12.enabled = false; }
        if (PlayerPrefs.GetInt("RoomSol13") == 2) { sol13.enabled = true; PlayerPrefs.SetInt("RoomGround", 12); }
        else { sol13.enabled = false; }
        if (PlayerPrefs.GetInt("RoomSol14") == 2) { sol14.enabled = true; PlayerPrefs.SetInt("RoomGround", 13); }
        else { sol14.enabled = false; }
        // Copies the resolved key into the field that Unlock reads.
        groundOrder = PlayerPrefs.GetInt("RoomGround");
    }

    // CURTAIN
    public void Curtain() { PlayerPrefs.SetInt("RoomCurtain", Mathf.Clamp(PlayerPrefs.GetInt("RoomCurtain") + 1, 0, 7));
        // Curtain clamps RoomCurtain to 0..7 and wraps 7 to 0, so indexes 0 to 6 cycle.
        if (PlayerPrefs.GetInt("RoomCurtain") == 7) { PlayerPrefs.SetInt("RoomCurtain", 0); }
    }

    /// <summary>
    /// Same flow as BedShow for curtains. It refreshes every other category, hides Element -
    /// curtain and shows the curtain at RoomCurtain; InitCurtain is left out so the index Curtain
    /// set is kept.
    /// </summary>
    public void CurtainShow() {
        InitBed(); InitLamp(); InitWall(); InitWindow(); InitCarpet(); InitGround();
        // Reads the key that Curtain advanced.
        curtainOrder = PlayerPrefs.GetInt("RoomCurtain");
        curtain = GameObject.Find("Element - curtain").GetComponentsInChildren<UISprite>();

        foreach (UISprite sprite in curtain) {
            sprite.enabled = false;
        }

        // Curtain prices by index are 100, 200, 400, then 200 more each step up to 1200. A value
        // outside 0 to 6 shows no curtain.
        switch (curtainOrder) {
            case 0:
            rideau01.enabled = true;
            if (PlayerPrefs.GetInt("RoomRideau01") == 0) { price.text = "100"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomRideau01") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 1:
            rideau02.enabled = true;
            if (PlayerPrefs.GetInt("RoomRideau02") == 0) { price.text = "200"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomRideau02") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 2:
            rideau03.enabled = true;
            if (PlayerPrefs.GetInt("RoomRideau03") == 0) { price.text = "400"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomRideau03") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 3:
            rideau04.enabled = true;
            if (PlayerPrefs.GetInt("RoomRideau04") == 0) { price.text = "600"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomRideau04") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 4:
            rideau05.enabled = true;
            if (PlayerPrefs.GetInt("RoomRideau05") == 0) { price.text = "800"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomRideau05") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 5:
            rideau06.enabled = true;
            if (PlayerPrefs.GetInt("RoomRideau06") == 0) { price.text = "1000"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomRideau06") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;

            case 6:
            // Index 6 shows the object named Rideau Vide, which costs 1200 at state 0.
            rideau07.enabled = true;
            if (PlayerPrefs.GetInt("RoomRideau07") == 0) { price.text = "1200"; }
            else { price.text = "0"; }
            if (PlayerPrefs.GetInt("RoomRideau07") == 2) { button.sprite2D = valid; }
            else { button.sprite2D = nonValid; }
            break;
        }
    }

    /// <summary>
    /// Same scan as InitBed over RoomRideau01 to RoomRideau07. The highest index in state 2 sets
    /// RoomCurtain; if none is at 2, RoomCurtain keeps its value.
    /// </summary>
    private void InitCurtain() {
        if (SceneManager.GetActiveScene().name == "DecoRoom") {
            button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
            price = GameObject.Find("Price").GetComponent<UILabel>();
            price.text = "0";
        }


        if (PlayerPrefs.GetInt("RoomRideau01") == 2) { rideau01.enabled = true; PlayerPrefs.SetInt("RoomCurtain", 0); }
        else { rideau01.enabled = false; }
        if (PlayerPrefs.GetInt("RoomRideau02") == 2) { rideau02.enabled = true; PlayerPrefs.SetInt("RoomCurtain", 1); }
        else { rideau02.enabled = false; }
        if (PlayerPrefs.GetInt("RoomRideau03") == 2) { rideau03.enabled = true; PlayerPrefs.SetInt("RoomCurtain", 2); }
        else { rideau03.enabled = false; }
        if (PlayerPrefs.GetInt("RoomRideau04") == 2) { rideau04.enabled = true; PlayerPrefs.SetInt("RoomCurtain", 3); }
        else { rideau04.enabled = false; }
        if (PlayerPrefs.GetInt("RoomRideau05") == 2) { rideau05.enabled = true; PlayerPrefs.SetInt("RoomCurtain", 4); }
        else { rideau05.enabled = false; }
        if (PlayerPrefs.GetInt("RoomRideau06") == 2) { rideau06.enabled = true; PlayerPrefs.SetInt("RoomCurtain", 5); }
        else { rideau06.enabled = false; }
        if (PlayerPrefs.GetInt("RoomRideau07") == 2) { rideau07.enabled = true; PlayerPrefs.SetInt("RoomCurtain", 6); }
        else { rideau07.enabled = false; }
        // Copies the resolved key into the field that Unlock reads.
        curtainOrder = PlayerPrefs.GetInt("RoomCurtain");
    }
}
