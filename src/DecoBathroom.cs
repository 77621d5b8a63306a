/*
 * Runs a bathroom decoration shop with seven categories: bath, toilet, wall, window, carpet,
 * ground and tile. Each item in a category has a scene sprite and one PlayerPrefs integer. A value
 * of 0 shows a price, 2 marks the item as in use, and any other value shows it free but not in
 * use. Start finds every sprite by object name and runs the seven Init methods, which show the
 * items marked 2 and store their indexes. A cycle button steps a category's index, its Show method
 * previews that item, and Unlock spends Coins and marks the selected items.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DecoBathroom : MonoBehaviour
{
	//To display prices
	//Text = price
	private UILabel price;
	//PlayerPref
	private int coins;
	/// <summary>
	/// Both coins and priceDisplay are refilled at the start of every Unlock call, and no other
	/// method reads them.
	/// </summary>
	private int priceDisplay;
	// Sprite to enable/disable
	public Sprite valid;
	public Sprite nonValid;

	//Order of the PlayerPrefs for bath/toilet/wall/window/carpet/ground/tile
	private UI2DSprite button;

	/// <summary>
	/// Index of the bath that Unlock will mark, meaningful from 0 to 3. InitBath writes it from the
	/// last bath whose key is 2, and BathShow writes it from the BathroomBath key stepped by Bath.
	/// Unlock's switch matches nothing outside 0 to 3.
	/// </summary>
	private int bathOrder;
	/// <summary>
	/// BathShow refills this from the sprites under the object named Element - bath and uses it
	/// only to hide them all before showing one.
	/// </summary>
	private Component[] bath;
	private UISprite bath01;
	private UISprite bath02;	
	private UISprite bath03;	
	private UISprite bath04;
	/// <summary>
	/// These are paired by number with bath01 to bath04. InitBath enables or disables each pair
	/// together, while BathShow changes only the bathNN sprite, so these follow the marked bath and
	/// not the preview.
	/// </summary>
	private UISprite bathAV01;
	private UISprite bathAV02;
	private UISprite bathAV03;
	private UISprite bathAV04;

	/// <summary>
	/// Index of the toilet Unlock will mark, meaningful from 0 to 4. It is written by InitToilet
	/// and ToiletShow in the same way as bathOrder.
	/// </summary>
	private int toiletOrder;
	private Component[] toilet;
	private UISprite toilet01;
	private UISprite toilet02;
	/// <summary>
	/// Fields are tied to their BathroomToiletNN keys by name in InitToilet and ToiletShow, not by
	/// the order they are declared in here.
	/// </summary>
	private UISprite toilet04;
	private UISprite toilet03;
	private UISprite toilet05;

	/// <summary>
	/// Index of the fond sprite and BathroomFondNN key Unlock will mark, meaningful from 0 to 7. It
	/// is set by InitWall and WallShow.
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
	/// Index of the fenetre sprite and BathroomFenetreNN key Unlock will mark, meaningful from 0 to
	/// 6. It is set by InitWindow and WindowShow.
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
	/// Found under the object name Fenetre vide in Start, but read and written through the key
	/// BathroomFenetre07 and case 6 like the others.
	/// </summary>
	private UISprite fenetre07;

	/// <summary>
	/// Index of the tapis sprite and BathroomTapisNN key Unlock will mark, meaningful from 0 to 5.
	/// It is set by InitCarpet and CarpetShow.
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
	/// Index of the sol sprite and BathroomSolNN key Unlock will mark, meaningful from 0 to 13, the
	/// largest range of the seven categories. It is set by InitGround and GroundShow.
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
	/// Index of the carreaux sprite and BathroomCarreauxNN key Unlock will mark, meaningful from 0
	/// to 5. It is set by InitTile and TileShow.
	/// </summary>
	private int tileOrder;
	private Component[] tile;
	private UISprite carreaux01;
	private UISprite carreaux02;
	private UISprite carreaux03;
	private UISprite carreaux04;
	private UISprite carreaux05;
	private UISprite carreaux06;
    
    /// <summary>
    /// GameObject.Find matches active objects by exact name, so every named object must exist and
    /// be active when Start runs; otherwise GetComponent is called on null and throws. All lookups
    /// must finish before the seven Init calls at the end, because those calls enable and disable
    /// these fields.
    /// </summary>
    private void Start()
    {
        // Assigning Bath UISprite, the name HAVE to be the same as object name
        bath01 = GameObject.Find("Bath 01").GetComponent<UISprite>();
		bath02 = GameObject.Find("Bath 02").GetComponent<UISprite>();
		bath03 = GameObject.Find("Bath 03").GetComponent<UISprite>();
		bath04 = GameObject.Find("Bath 04").GetComponent<UISprite>();
		bathAV01 = GameObject.Find("BathAV 01").GetComponent<UISprite>();
		bathAV02 = GameObject.Find("BathAV 02").GetComponent<UISprite>();
		bathAV03 = GameObject.Find("BathAV 03").GetComponent<UISprite>();
		bathAV04 = GameObject.Find("BathAV 04").GetComponent<UISprite>();
		// Assigning Toilet UISprite
        toilet01 = GameObject.Find("Toilet 01").GetComponent<UISprite>();
		toilet02 = GameObject.Find("Toilet 02").GetComponent<UISprite>();
		toilet03 = GameObject.Find("Toilet 03").GetComponent<UISprite>();
		toilet04 = GameObject.Find("Toilet 04").GetComponent<UISprite>();
		toilet05 = GameObject.Find("Toilet 05").GetComponent<UISprite>();
		// Assigning Wall UISprite
        fond01 = GameObject.Find("Fond 01").GetComponent<UISprite>();
		fond02 = GameObject.Find("Fond 02").GetComponent<UISprite>();
		fond03 = GameObject.Find("Fond 03").GetComponent<UISprite>();
		fond04 = GameObject.Find("Fond 04").GetComponent<UISprite>();
		fond05 = GameObject.Find("Fond 05").GetComponent<UISprite>();
		fond06 = GameObject.Find("Fond 06").GetComponent<UISprite>();
		fond07 = GameObject.Find("Fond 07").GetComponent<UISprite>();
		fond08 = GameObject.Find("Fond 08").GetComponent<UISprite>();
		// Assigning Window UISprite
        fenetre01 = GameObject.Find("Fenetre 01").GetComponent<UISprite>();
		fenetre02 = GameObject.Find("Fenetre 02").GetComponent<UISprite>();
		fenetre03 = GameObject.Find("Fenetre 03").GetComponent<UISprite>();
		fenetre04 = GameObject.Find("Fenetre 04").GetComponent<UISprite>();
		fenetre05 = GameObject.Find("Fenetre 05").GetComponent<UISprite>();
		fenetre06 = GameObject.Find("Fenetre 06").GetComponent<UISprite>();
		// The seventh window is the only sprite whose object name does not follow the numbered
		// pattern. Renaming that object requires changing this string to match.
		fenetre07 = GameObject.Find("Fenetre vide").GetComponent<UISprite>();
		// Assigning Carpet UISprite
        tapis01 = GameObject.Find("Tapis 01").GetComponent<UISprite>();
		tapis02 = GameObject.Find("Tapis 02").GetComponent<UISprite>();
		tapis03 = GameObject.Find("Tapis 03").GetComponent<UISprite>();
		tapis04 = GameObject.Find("Tapis 04").GetComponent<UISprite>();
		tapis05 = GameObject.Find("Tapis 05").GetComponent<UISprite>();
		tapis06 = GameObject.Find("Tapis 06").GetComponent<UISprite>();
		// Assigning Ground UISprite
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
		// Assigning Tile UISprite
        carreaux01 = GameObject.Find("Carreaux 01").GetComponent<UISprite>();
		carreaux02 = GameObject.Find("Carreaux 02").GetComponent<UISprite>();
		carreaux03 = GameObject.Find("Carreaux 03").GetComponent<UISprite>();
		carreaux04 = GameObject.Find("Carreaux 04").GetComponent<UISprite>();
		carreaux05 = GameObject.Find("Carreaux 05").GetComponent<UISprite>();
		carreaux06 = GameObject.Find("Carreaux 06").GetComponent<UISprite>();

        //Initialisation of bath
        InitBath();
        //Initialisation of toilet
        InitToilet();
		//Initialisation of wall
        InitWall();
		//Initialisation of window
        InitWindow();
		//Initialisation of carpet
        InitCarpet();
		//Initialisation of ground
        InitGround();
		//Initialisation of tile
        InitTile();
    }

	/// <summary>
	/// Demotes every item key in all seven categories from 2 to 1 and leaves 0 and any other value
	/// untouched, so afterwards no item is marked in use. Unlock calls it just before writing new
	/// marks, which is how a new selection replaces the old one. Example: BathroomBath02 at 2 and
	/// BathroomSol05 at 2 both become 1. Unity also calls a MonoBehaviour method named Reset in the
	/// Editor when the component is added or reset.
	/// </summary>
	private void Reset()
	{
		if(PlayerPrefs.GetInt("BathroomBath01")==2)
		{
			PlayerPrefs.SetInt("BathroomBath01",1);
		}if(PlayerPrefs.GetInt("BathroomBath02")==2)
		{
			PlayerPrefs.SetInt("BathroomBath02",1);
		}if(PlayerPrefs.GetInt("BathroomBath03")==2)
		{
			PlayerPrefs.SetInt("BathroomBath03",1);
		}if(PlayerPrefs.GetInt("BathroomBath04")==2)
		{
			PlayerPrefs.SetInt("BathroomBath04",1);
		}if (PlayerPrefs.GetInt("BathroomToilet01")==2)
		{
			PlayerPrefs.SetInt("BathroomToilet01",1);
		}if (PlayerPrefs.GetInt("BathroomToilet02")==2)
		{
			PlayerPrefs.SetInt("BathroomToilet02",1);
		}if (PlayerPrefs.GetInt("BathroomToilet03")==2)
		{
			PlayerPrefs.SetInt("BathroomToilet03",1);
		}if (PlayerPrefs.GetInt("BathroomToilet04")==2)
		{
			PlayerPrefs.SetInt("BathroomToilet04",1);
		}if (PlayerPrefs.GetInt("BathroomToilet05")==2)
		{
			PlayerPrefs.SetInt("BathroomToilet05",1);
		}if (PlayerPrefs.GetInt("BathroomFond01")==2)
		{
			PlayerPrefs.SetInt("BathroomFond01",1);
		}if (PlayerPrefs.GetInt("BathroomFond02")==2)
		{
			PlayerPrefs.SetInt("BathroomFond02",1);
		}if (PlayerPrefs.GetInt("BathroomFond03")==2)
		{
			PlayerPrefs.SetInt("BathroomFond03",1);
		}if (PlayerPrefs.GetInt("BathroomFond04")==2)
		{
			PlayerPrefs.SetInt("BathroomFond04",1);
		}if (PlayerPrefs.GetInt("BathroomFond05")==2)
		{
			PlayerPrefs.SetInt("BathroomFond05",1);
		}if (PlayerPrefs.GetInt("BathroomFond06")==2)
		{
			PlayerPrefs.SetInt("BathroomFond06",1);
		}if (PlayerPrefs.GetInt("BathroomFond07")==2)
		{
			PlayerPrefs.SetInt("BathroomFond07",1);
		}if (PlayerPrefs.GetInt("BathroomFond08")==2)
		{
			PlayerPrefs.SetInt("BathroomFond08",1);
		}if (PlayerPrefs.GetInt("BathroomFenetre01")==2)
		{
			PlayerPrefs.SetInt("BathroomFenetre01",1);
		}if (PlayerPrefs.GetInt("BathroomFenetre02")==2)
		{
			PlayerPrefs.SetInt("BathroomFenetre02",1);
		}if (PlayerPrefs.GetInt("BathroomFenetre03")==2)
		{
			PlayerPrefs.SetInt("BathroomFenetre03",1);
		}if (PlayerPrefs.GetInt("BathroomFenetre04")==2)
		{
			PlayerPrefs.SetInt("BathroomFenetre04",1);
		}if (PlayerPrefs.GetInt("BathroomFenetre05")==2)
		{
			PlayerPrefs.SetInt("BathroomFenetre05",1);
		}if (PlayerPrefs.GetInt("BathroomFenetre06")==2)
		{
			PlayerPrefs.SetInt("BathroomFenetre06",1);
		}if (PlayerPrefs.GetInt("BathroomFenetre07")==2)
		{
			PlayerPrefs.SetInt("BathroomFenetre07",1);
		}if (PlayerPrefs.GetInt("BathroomTapis01")==2)
		{
			PlayerPrefs.SetInt("BathroomTapis01",1);
		}if (PlayerPrefs.GetInt("BathroomTapis02")==2)
		{
			PlayerPrefs.SetInt("BathroomTapis02",1);
		}if (PlayerPrefs.GetInt("BathroomTapis03")==2)
		{
			PlayerPrefs.SetInt("BathroomTapis03",1);
		}if (PlayerPrefs.GetInt("BathroomTapis04")==2)
		{
			PlayerPrefs.SetInt("BathroomTapis04",1);
		}if (PlayerPrefs.GetInt("BathroomTapis05")==2)
		{
			PlayerPrefs.SetInt("BathroomTapis05",1);
		}if (PlayerPrefs.GetInt("BathroomTapis06")==2)
		{
			PlayerPrefs.SetInt("BathroomTapis06",1);
		}if (PlayerPrefs.GetInt("BathroomSol01")==2)
		{
			PlayerPrefs.SetInt("BathroomSol01",1);
		}if (PlayerPrefs.GetInt("BathroomSol02")==2)
		{
			PlayerPrefs.SetInt("BathroomSol02",1);
		}if (PlayerPrefs.GetInt("BathroomSol03")==2)
		{
			PlayerPrefs.SetInt("BathroomSol03",1);
		}if (PlayerPrefs.GetInt("BathroomSol04")==2)
		{
			PlayerPrefs.SetInt("BathroomSol04",1);
		}if (PlayerPrefs.GetInt("BathroomSol05")==2)
		{
			PlayerPrefs.SetInt("BathroomSol05",1);
		}if (PlayerPrefs.GetInt("BathroomSol06")==2)
		{
			PlayerPrefs.SetInt("BathroomSol06",1);
		}if (PlayerPrefs.GetInt("BathroomSol07")==2)
		{
			PlayerPrefs.SetInt("BathroomSol07",1);
		}if (PlayerPrefs.GetInt("BathroomSol08")==2)
		{
			PlayerPrefs.SetInt("BathroomSol08",1);
		}if (PlayerPrefs.GetInt("BathroomSol09")==2)
		{
			PlayerPrefs.SetInt("BathroomSol09",1);
		}if (PlayerPrefs.GetInt("BathroomSol10")==2)
		{
			PlayerPrefs.SetInt("BathroomSol10",1);
		}if (PlayerPrefs.GetInt("BathroomSol11")==2)
		{
			PlayerPrefs.SetInt("BathroomSol11",1);
		}if (PlayerPrefs.GetInt("BathroomSol12")==2)
		{
			PlayerPrefs.SetInt("BathroomSol12",1);
		}if (PlayerPrefs.GetInt("BathroomSol13")==2)
		{
			PlayerPrefs.SetInt("BathroomSol13",1);
		}if (PlayerPrefs.GetInt("BathroomSol14")==2)
		{
			PlayerPrefs.SetInt("BathroomSol14",1);
		}if (PlayerPrefs.GetInt("BathroomCarreaux01")==2)
		{
			PlayerPrefs.SetInt("BathroomCarreaux01",1);
		}if (PlayerPrefs.GetInt("BathroomCarreaux02")==2)
		{
			PlayerPrefs.SetInt("BathroomCarreaux02",1);
		}if (PlayerPrefs.GetInt("BathroomCarreaux03")==2)
		{
			PlayerPrefs.SetInt("BathroomCarreaux03",1);
		}if (PlayerPrefs.GetInt("BathroomCarreaux04")==2)
		{
			PlayerPrefs.SetInt("BathroomCarreaux04",1);
		}if (PlayerPrefs.GetInt("BathroomCarreaux05")==2)
		{
			PlayerPrefs.SetInt("BathroomCarreaux05",1);
		}if (PlayerPrefs.GetInt("BathroomCarreaux06")==2)
		{
			PlayerPrefs.SetInt("BathroomCarreaux06",1);
		}
	}

	/// <summary>
	/// Buys or re-selects the previewed item. It compares Coins with the number in the price label;
	/// on success it demotes every item through Reset and then marks, in each category, the item at
	/// that category's order field as 2. Each matching case writes the same value, coins -
	/// priceDisplay, so the balance falls by the price only once however many cases run. Example:
	/// Coins 500 and label 200 leave Coins at 300; a label of 0 costs nothing.
	/// </summary>
	public void Unlock()
	{
		// The balance is read fresh on every call. GetInt returns 0 for a key that was never set,
		// so a new player can afford only items priced 0.
		coins = PlayerPrefs.GetInt("Coins");
		// int.Parse throws on text that is not a whole number, so the label must hold digits only.
		// Every write to it in this class is a digit string such as 0, 100 or 2600.
		priceDisplay = int.Parse(price.text);

		// Equal counts as enough: Coins 200 with a price of 200 ends at Coins 0.
		if(coins >= priceDisplay)
		{
			// This must come before the switches. It demotes every 2 to 1, and the switches then
			// write 2 back for the selected items; in the opposite order the new marks would be
			// demoted too.
			Reset();

			// The seven switches run one after another, not as alternatives. Every category whose
			// order is in range marks its item, so Unlock also re-marks the items the other six
			// categories hold. A Show call sets those orders through the other Init methods. A
			// category with no item at 2 keeps whatever index its key last held, and that item is
			// marked as well.
			switch (bathOrder)
			{
				case 0:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomBath01",2);
					// Setting the label to 0 means a second press parses 0 and only re-selects
					// without charging again.
					price.text = "0";
					// The button switches to the valid sprite at once, matching what the Show
					// method would display now that the key is 2.
					button.sprite2D = valid;
					break;
				case 1:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomBath02",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 2:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomBath03",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 3:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomBath04",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
			}
			// This switch runs even when the bath switch already matched. Coins is rewritten with
			// the same value, not reduced again, and BathroomToiletNN for the current toilet order
			// becomes 2.
			switch (toiletOrder)
			{
				case 0:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomToilet01",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 1:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomToilet02",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 2:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomToilet03",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 3:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomToilet04",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 4:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomToilet05",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
			}

			// Cases 0 to 7 map to BathroomFond01 to 08. An order of 8 or more matches no case,
			// leaving that category without a mark after Reset.
			switch (wallOrder)
			{
				case 0:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFond01",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 1:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFond02",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 2:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFond03",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 3:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFond04",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 4:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFond05",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 5:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFond06",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 6:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFond07",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 7:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFond08",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
			}
			// Cases 0 to 6 map to BathroomFenetre01 to 07. Case 6 marks the window whose sprite is
			// found under the name Fenetre vide.
			switch (windowOrder)
			{
				case 0:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFenetre01",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 1:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFenetre02",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 2:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFenetre03",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 3:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFenetre04",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 4:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFenetre05",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 5:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFenetre06",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 6:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomFenetre07",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
			}
			// Cases 0 to 5 map to BathroomTapis01 to 06, the same range that Carpet cycles
			// through.
			switch (carpetOrder)
			{
				case 0:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomTapis01",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 1:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomTapis02",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 2:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomTapis03",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 3:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomTapis04",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 4:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomTapis05",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 5:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomTapis06",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
			}
			// Cases 0 to 13 map to BathroomSol01 to 14, the longest switch. Each extra ground item
			// needs a case here and in GroundShow.
			switch (groundOrder)
			{
				case 0:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol01",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 1:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol02",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 2:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol03",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 3:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol04",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 4:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol05",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 5:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol06",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 6:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol07",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 7:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol08",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 8:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol09",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 9:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol10",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 10:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol11",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 11:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol12",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 12:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol13",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 13:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomSol14",2);
					price.text = "0";
					button.sprite2D = valid;
					break;											
			}
			// Cases 0 to 5 map to BathroomCarreaux01 to 06; this is the last category marked
			// before Unlock returns.
			switch (tileOrder)
			{
				case 0:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomCarreaux01",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 1:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomCarreaux02",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 2:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomCarreaux03",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 3:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomCarreaux04",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 4:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomCarreaux05",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
				case 5:
					PlayerPrefs.SetInt("Coins", coins - priceDisplay);
					PlayerPrefs.SetInt("BathroomCarreaux06",2);
					price.text = "0";
					button.sprite2D = valid;
					break;
			}
		}
		else
		{
			// When Coins is below the price, nothing is charged or marked. Instead every direct
			// child of the object named Menu - Money is activated. Find must locate that object
			// while it is active, or the loop below dereferences null.
			GameObject menuMoney = GameObject.Find("Menu - Money");
            // Iterating a Transform visits only its direct children, so nested objects under those
            // children keep their own active state.
            foreach (Transform child in menuMoney.transform) {
                child.gameObject.SetActive(true);
				}
		}
	}	

	#region Bath

	//Fonction called by the onClick event to go to the next bath
	public void Bath()
    {
        // Steps the stored bath index by one. Clamp keeps it within 0 to 4 and the check below
        // turns 4 into 0, so presses cycle 0, 1, 2, 3, 0. Only the key changes; BathShow must run
        // afterwards to display the new index, since nothing here touches sprites or labels.
        PlayerPrefs.SetInt("BathroomBath", Mathf.Clamp(PlayerPrefs.GetInt("BathroomBath") + 1, 0,4)); //Clamp to stay between 4 nbBath
        if(PlayerPrefs.GetInt("BathroomBath") == 4)
        {
            PlayerPrefs.SetInt("BathroomBath", 0); //Back to first bath
        }
    }

    // Called by the onClick event to change bath's button in shop
    public void BathShow()
    {

        // Refreshes the other six categories from their keys, so their sprites and order fields
        // match their items marked 2 before Unlock can read them. InitBath is left out because it
        // would overwrite BathroomBath with the marked bath's index and undo Bath's step. Each
        // Init also resets the price label to 0, which the switch below overwrites.
        InitToilet(); // For PlayerPrefs to be updated
		InitWall();
		InitWindow();
		InitCarpet();
		InitGround();
		InitTile();

        // This index comes from the key that Bath stepped, and it also becomes the bath Unlock
        // will mark if the player buys now.
        bathOrder = PlayerPrefs.GetInt("BathroomBath");
		// GetComponentsInChildren includes the parent object itself and, by default, only active
		// objects. Hiding uses each component's enabled flag rather than deactivating objects, so
		// the same sprites are found again on the next call.
		bath = GameObject.Find("Element - bath").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in bath)
		{
			sprite.enabled = false;
		}
		// Each case shows one bath, prices it only when its key is 0, and picks the button sprite
		// by whether the key is 2. Example: BathroomBath03 at 0 shows 400 with nonValid, at 1
		// shows 0 with nonValid, and at 2 shows 0 with valid.
		switch(bathOrder)
        {
			case 0:
				bath01.enabled = true;
				if(PlayerPrefs.GetInt("BathroomBath01") == 0)
				{
					price.text = "100";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomBath01") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 1:
				bath02.enabled = true;
				if(PlayerPrefs.GetInt("BathroomBath02") == 0)
				{
					price.text = "200";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomBath02") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 2:
				bath03.enabled = true;
				if(PlayerPrefs.GetInt("BathroomBath03") == 0)
				{
					price.text = "400";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomBath03") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 3:
				// Bath prices double per step: 100, 200, 400, 800. A bath previewed here stays
				// visible until a later InitBath hides it, which happens on the next Show call in
				// another category unless its key is 2.
				bath04.enabled = true;
				if(PlayerPrefs.GetInt("BathroomBath04") == 0)
				{
					price.text = "800";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomBath04") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
		}
    }

    // Initialisation of bath
    private void InitBath()
    {
				// Only in the scene named DecoBathroom are button and price looked up and the
				// label reset to 0. In any other scene both keep their previous values, which stay
				// null if no Init has run in that scene, and later Show or Unlock calls then fail
				// on them.
				if(SceneManager.GetActiveScene().name == "DecoBathroom")
				{
							button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
							price = GameObject.Find("Price").GetComponent<UILabel>();
							price.text = "0";
				}
				// The checks run in index order and each match overwrites BathroomBath, so the
				// highest-numbered bath at 2 wins. Example: Bath02 and Bath04 both at 2 give
				// BathroomBath 3, with both baths shown.
				if(PlayerPrefs.GetInt("BathroomBath01")==2)
				{
							bath01.enabled = true;
							// The bathAV sprite is shown and hidden together with its bath here.
							// This is the only place that changes bathAV sprites after Start.
							bathAV01.enabled = true;
							PlayerPrefs.SetInt("BathroomBath",0);
				}else
				{
							// Items not at 2 are hidden, so after this call only marked baths are
							// visible, and any preview left by BathShow disappears.
							bath01.enabled = false;
							bathAV01.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomBath02")==2)
				{
							bath02.enabled = true;
							bathAV02.enabled = true;
							PlayerPrefs.SetInt("BathroomBath",1);
				}else
				{
							bath02.enabled = false;
							bathAV02.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomBath03")==2)
				{
							bath03.enabled = true;
							bathAV03.enabled = true;
							PlayerPrefs.SetInt("BathroomBath",2);
				}else
				{
							bath03.enabled = false;
							bathAV03.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomBath04")==2)
				{
							bath04.enabled = true;
							bathAV04.enabled = true;
							PlayerPrefs.SetInt("BathroomBath",3);
				}else
				{
							bath04.enabled = false;
							bathAV04.enabled = false;
				}
        // If no bath is at 2, BathroomBath is left as it was and bathOrder takes that value, 0
        // when the key was never set.
        bathOrder = PlayerPrefs.GetInt("BathroomBath");
    }

	#endregion


	#region Toilet

	//Fonction called by the onClick event to go to the next toilet
	public void Toilet()
    {
        // Clamp allows up to 6, but the check wraps 5 to 0, so presses cycle through toilets 0 to
        // 4. ToiletShow must run afterwards to display the result.
        PlayerPrefs.SetInt("BathroomToilet", Mathf.Clamp(PlayerPrefs.GetInt("BathroomToilet") + 1, 0,6)); //Clamp to stay between 5 nbToilet
        if(PlayerPrefs.GetInt("BathroomToilet") == 5)
        {
            PlayerPrefs.SetInt("BathroomToilet", 0); //Back to first toilet
        }
    }

    // Called by the onClick event to change toilet's button in shop
    public void ToiletShow()
    {

        // InitToilet is left out so it cannot overwrite the BathroomToilet step made by Toilet.
        // InitBath here also rewrites BathroomBath and hides any bath preview that is not marked
        // 2.
        InitBath(); // For PlayerPrefs to be updated
		InitWall();
		InitWindow();
		InitCarpet();
		InitGround();
		InitTile();

        // This index comes from the stepped key and becomes the toilet Unlock will mark.
        toiletOrder = PlayerPrefs.GetInt("BathroomToilet");
		// All sprites under Element - toilet are found again on each call and hidden before one
		// toilet is shown.
		toilet = GameObject.Find("Element - toilet").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in toilet)
		{
			sprite.enabled = false;
		}
		// Toilet prices double per step: 100, 200, 400, 800, 1600. A key of 0 shows the price, 2
		// selects the valid button sprite, and any other value shows 0 with nonValid.
		switch(toiletOrder)
        {
			case 0:
				toilet01.enabled = true;
				if(PlayerPrefs.GetInt("BathroomToilet01") == 0)
				{
					price.text = "100";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomToilet01") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 1:
				toilet02.enabled = true;
				if(PlayerPrefs.GetInt("BathroomToilet02") == 0)
				{
					price.text = "200";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomToilet02") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 2:
				toilet03.enabled = true;
				if(PlayerPrefs.GetInt("BathroomToilet03") == 0)
				{
					price.text = "400";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomToilet03") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 3:
				toilet04.enabled = true;
				if(PlayerPrefs.GetInt("BathroomToilet04") == 0)
				{
					price.text = "800";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomToilet04") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 4:
				toilet05.enabled = true;
				if(PlayerPrefs.GetInt("BathroomToilet05") == 0)
				{
					price.text = "1600";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomToilet05") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
		}
    }

    // Initialisation of toilet
    private void InitToilet()
    {
				// The scene check and lookups repeat in every Init, so whichever Init runs last
				// leaves the price label at 0. Toilets have no paired AV sprites, unlike baths.
				if(SceneManager.GetActiveScene().name == "DecoBathroom")
				{
							button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
							price = GameObject.Find("Price").GetComponent<UILabel>();
							price.text = "0";
				}
				// Checked in index order, so the highest-numbered toilet at 2 sets BathroomToilet.
				// Example: Toilet01 and Toilet05 at 2 give 4.
				if(PlayerPrefs.GetInt("BathroomToilet01")==2)
				{
							toilet01.enabled = true;
							PlayerPrefs.SetInt("BathroomToilet",0);
				}else
				{
							toilet01.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomToilet02")==2)
				{
							toilet02.enabled = true;
							PlayerPrefs.SetInt("BathroomToilet",1);
				}else
				{
							toilet02.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomToilet03")==2)
				{
							toilet03.enabled = true;
							PlayerPrefs.SetInt("BathroomToilet",2);
				}else
				{
							toilet03.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomToilet04")==2)
				{
							toilet04.enabled = true;
							PlayerPrefs.SetInt("BathroomToilet",3);
				}else
				{
							toilet04.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomToilet05")==2)
				{
							toilet05.enabled = true;
							PlayerPrefs.SetInt("BathroomToilet",4);
				}else
				{
							toilet05.enabled = false;
				}
        // With no toilet at 2, toiletOrder keeps the key's current value, possibly the last one
        // stepped by Toilet.
        toiletOrder = PlayerPrefs.GetInt("BathroomToilet");
    }

	#endregion
	
	
	#region Wall

	//Fonction called by the onClick event to go to the next wall
	public void Wall()
    {
        // Clamp keeps the key within 0 to 8 and the check wraps 8 to 0, so presses cycle through
        // walls 0 to 7.
        PlayerPrefs.SetInt("BathroomWall", Mathf.Clamp(PlayerPrefs.GetInt("BathroomWall") + 1, 0,8)); //Clamp to stay between 8 nbWall
        if(PlayerPrefs.GetInt("BathroomWall") == 8)
        {
            PlayerPrefs.SetInt("BathroomWall", 0); //Back to first wall
        }
    }

    // Called by the onClick event to change wall's button in shop
    public void WallShow()
    {

        // For PlayerPrefs to be updated and work correctly
		InitBath();
        InitToilet();
		InitWindow();
		InitCarpet();
		InitGround();
		InitTile();

        // InitWall was skipped above, so this still holds the index stepped by Wall, and Unlock
        // will mark BathroomFond for that index.
        wallOrder = PlayerPrefs.GetInt("BathroomWall");
		// Hiding every sprite under Element - wall clears both the marked wall and any earlier
		// preview before one is shown.
		wall = GameObject.Find("Element - wall").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in wall)
		{
			sprite.enabled = false;
		}
		// Wall prices run 100, 200, 400, then rise by 200 each step up to 1400. Example: case 5
		// shows fond06 priced 1000 when BathroomFond06 is 0.
		switch(wallOrder)
        {
			case 0:
				fond01.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFond01") == 0)
				{
					price.text = "100";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFond01") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 1:
				fond02.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFond02") == 0)
				{
					price.text = "200";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFond02") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 2:
				fond03.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFond03") == 0)
				{
					price.text = "400";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFond03") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 3:
				fond04.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFond04") == 0)
				{
					price.text = "600";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFond04") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 4:
				fond05.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFond05") == 0)
				{
					price.text = "800";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFond05") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 5:
				fond06.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFond06") == 0)
				{
					price.text = "1000";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFond06") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 6:
				fond07.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFond07") == 0)
				{
					price.text = "1200";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFond07") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 7:
				fond08.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFond08") == 0)
				{
					price.text = "1400";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFond08") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
		}
    }
    /// <summary>
    /// Restores the wall display from the keys: it shows each fond whose key is 2, hides the rest
    /// and records the highest marked index. Any preview from WallShow is undone unless it is
    /// marked.
    /// </summary>
    private void InitWall()
    {
				if(SceneManager.GetActiveScene().name == "DecoBathroom")
				{
							button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
							price = GameObject.Find("Price").GetComponent<UILabel>();
							price.text = "0";
				}
				// Later checks overwrite BathroomWall, so with Fond02 and Fond07 both at 2 the key
				// becomes 6.
				if(PlayerPrefs.GetInt("BathroomFond01")==2)
				{
							fond01.enabled = true;
							PlayerPrefs.SetInt("BathroomWall",0);
				}else
				{
							fond01.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomFond02")==2)
				{
							fond02.enabled = true;
							PlayerPrefs.SetInt("BathroomWall",1);
				}else
				{
							fond02.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomFond03")==2)
				{
							fond03.enabled = true;
							PlayerPrefs.SetInt("BathroomWall",2);
				}else
				{
							fond03.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomFond04")==2)
				{
							fond04.enabled = true;
							PlayerPrefs.SetInt("BathroomWall",3);
				}else
				{
							fond04.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomFond05")==2)
				{
							fond05.enabled = true;
							PlayerPrefs.SetInt("BathroomWall",4);
				}else
				{
							fond05.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomFond06")==2)
				{
							fond06.enabled = true;
							PlayerPrefs.SetInt("BathroomWall",5);
				}else
				{
							fond06.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomFond07")==2)
				{
							fond07.enabled = true;
							PlayerPrefs.SetInt("BathroomWall",6);
				}else
				{
							fond07.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomFond08")==2)
				{
							fond08.enabled = true;
							PlayerPrefs.SetInt("BathroomWall",7);
				}else
				{
							fond08.enabled = false;
				}
        // If no fond is at 2, BathroomWall is kept unchanged and wallOrder reads it as is.
        wallOrder = PlayerPrefs.GetInt("BathroomWall");
    }

	#endregion

		#region Window

	//Fonction called by the onClick event to go to the next window
	public void Window()
    {
        // Clamp keeps the key within 0 to 7 and the check wraps 7 to 0, so presses cycle through
        // windows 0 to 6.
        PlayerPrefs.SetInt("BathroomWindow", Mathf.Clamp(PlayerPrefs.GetInt("BathroomWindow") + 1, 0,7)); //Clamp to stay between 7 nbWindow
        if(PlayerPrefs.GetInt("BathroomWindow") == 7)
        {
            PlayerPrefs.SetInt("BathroomWindow", 0); //Back to first window
        }
    }

    // Called by the onClick event to change window's button in shop
    public void WindowShow()
    {

        // For PlayerPrefs to be updated and work correctly
		InitBath();
        InitToilet();
		InitWall();
		InitCarpet();
		InitGround();
		InitTile();

        // InitWindow was skipped above, so this keeps Window's step. The other Init calls have
        // just set the remaining six order fields from their marked items.
        windowOrder = PlayerPrefs.GetInt("BathroomWindow");
		// GetComponentsInChildren returns only active objects, so a window sprite whose object is
		// inactive is neither hidden nor counted here.
		window = GameObject.Find("Element - window").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in window)
		{
			sprite.enabled = false;
		}
		// Window prices run 100, 200, 400, then rise by 200 up to 1200. Case 6 shows fenetre07,
		// the sprite found under Fenetre vide.
		switch(windowOrder)
        {
			case 0:
				fenetre01.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFenetre01") == 0)
				{
					price.text = "100";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFenetre01") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 1:
				fenetre02.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFenetre02") == 0)
				{
					price.text = "200";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFenetre02") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 2:
				fenetre03.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFenetre03") == 0)
				{
					price.text = "400";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFenetre03") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 3:
				fenetre04.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFenetre04") == 0)
				{
					price.text = "600";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFenetre04") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 4:
				fenetre05.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFenetre05") == 0)
				{
					price.text = "800";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFenetre05") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 5:
				fenetre06.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFenetre06") == 0)
				{
					price.text = "1000";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFenetre06") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 6:
				fenetre07.enabled = true;
				if(PlayerPrefs.GetInt("BathroomFenetre07") == 0)
				{
					price.text = "1200";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFenetre07") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
		}
    }
    // Initialisation of window
    private void InitWindow()
    {
				// Same scene check as the other Init methods; outside DecoBathroom the label and
				// button are not refreshed.
				if(SceneManager.GetActiveScene().name == "DecoBathroom")
				{
							button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
							price = GameObject.Find("Price").GetComponent<UILabel>();
							price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomFenetre01")==2)
				{
							fenetre01.enabled = true;
							PlayerPrefs.SetInt("BathroomWindow",0);
				}else
				{
							fenetre01.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomFenetre02")==2)
				{
							fenetre02.enabled = true;
							PlayerPrefs.SetInt("BathroomWindow",1);
				}else
				{
							fenetre02.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomFenetre03")==2)
				{
							fenetre03.enabled = true;
							PlayerPrefs.SetInt("BathroomWindow",2);
				}else
				{
							fenetre03.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomFenetre04")==2)
				{
							fenetre04.enabled = true;
							PlayerPrefs.SetInt("BathroomWindow",3);
				}else
				{
							fenetre04.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomFenetre05")==2)
				{
							fenetre05.enabled = true;
							PlayerPrefs.SetInt("BathroomWindow",4);
				}else
				{
							fenetre05.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomFenetre06")==2)
				{
							fenetre06.enabled = true;
							PlayerPrefs.SetInt("BathroomWindow",5);
				}else
				{
							fenetre06.enabled = false;
				}
				// The last check wins: if BathroomFenetre07 is 2, BathroomWindow becomes 6
				// regardless of earlier marks.
				if(PlayerPrefs.GetInt("BathroomFenetre07")==2)
				{
							fenetre07.enabled = true;
							PlayerPrefs.SetInt("BathroomWindow",6);
				}else
				{
							fenetre07.enabled = false;
				}
        // windowOrder is what Unlock's window switch reads, so after this it points at the highest
        // marked window, or at the key's old value if none is marked.
        windowOrder = PlayerPrefs.GetInt("BathroomWindow");
    }

	#endregion



	#region Carpet

	//Fonction called by the onClick event to go to the next carpet
	public void Carpet()
    {
        // Clamp keeps the key within 0 to 6 and the check wraps 6 to 0, so presses cycle through
        // carpets 0 to 5.
        PlayerPrefs.SetInt("BathroomCarpet", Mathf.Clamp(PlayerPrefs.GetInt("BathroomCarpet") + 1, 0,6)); //Clamp to stay between 6 nbCarpet
        if(PlayerPrefs.GetInt("BathroomCarpet") == 6)
        {
            PlayerPrefs.SetInt("BathroomCarpet", 0); //Back to first carpet
        }
    }

    // Called by the onClick event to change carpet's button in shop
    public void CarpetShow()
    {

        // For PlayerPrefs to be updated and work correctly
		InitBath();
        InitToilet();
		InitWall();
		InitWindow();
		InitGround();
		InitTile();

        // This still holds Carpet's step, because InitCarpet is not among the Init calls above.
        carpetOrder = PlayerPrefs.GetInt("BathroomCarpet");
		// The children of Element - carpet are found again on each call and hidden before one
		// tapis is shown.
		carpet = GameObject.Find("Element - carpet").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in carpet)
		{
			sprite.enabled = false;
		}
		// Carpet prices run 100, 200, 400, then rise by 200 up to 1000. Example: BathroomTapis04
		// at 0 shows 600 with nonValid.
		switch(carpetOrder)
        {
			case 0:
				tapis01.enabled = true;
				if(PlayerPrefs.GetInt("BathroomTapis01") == 0)
				{
					price.text = "100";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomTapis01") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 1:
				tapis02.enabled = true;
				if(PlayerPrefs.GetInt("BathroomTapis02") == 0)
				{
					price.text = "200";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomTapis02") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 2:
				tapis03.enabled = true;
				if(PlayerPrefs.GetInt("BathroomTapis03") == 0)
				{
					price.text = "400";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomTapis03") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 3:
				tapis04.enabled = true;
				if(PlayerPrefs.GetInt("BathroomTapis04") == 0)
				{
					price.text = "600";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomTapis04") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 4:
				tapis05.enabled = true;
				if(PlayerPrefs.GetInt("BathroomTapis05") == 0)
				{
					price.text = "800";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomTapis05") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 5:
				tapis06.enabled = true;
				if(PlayerPrefs.GetInt("BathroomTapis06") == 0)
				{
					price.text = "1000";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomTapis06") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
		}
    }
    /// <summary>
    /// Shows each tapis whose key is 2, hides the others, and stores the highest marked index in
    /// BathroomCarpet and carpetOrder.
    /// </summary>
    private void InitCarpet()
    {
				if(SceneManager.GetActiveScene().name == "DecoBathroom")
				{
							button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
							price = GameObject.Find("Price").GetComponent<UILabel>();
							price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomTapis01")==2)
				{
							tapis01.enabled = true;
							PlayerPrefs.SetInt("BathroomCarpet",0);
				}else
				{
							tapis01.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomTapis02")==2)
				{
							tapis02.enabled = true;
							PlayerPrefs.SetInt("BathroomCarpet",1);
				}else
				{
							tapis02.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomTapis03")==2)
				{
							tapis03.enabled = true;
							PlayerPrefs.SetInt("BathroomCarpet",2);
				}else
				{
							tapis03.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomTapis04")==2)
				{
							tapis04.enabled = true;
							PlayerPrefs.SetInt("BathroomCarpet",3);
				}else
				{
							tapis04.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomTapis05")==2)
				{
							tapis05.enabled = true;
							PlayerPrefs.SetInt("BathroomCarpet",4);
				}else
				{
							tapis05.enabled = false;
				}
				// The last tapis check wins when several tapis are marked; with Tapis03 and
				// Tapis06 at 2, BathroomCarpet becomes 5.
				if(PlayerPrefs.GetInt("BathroomTapis06")==2)
				{
							tapis06.enabled = true;
							PlayerPrefs.SetInt("BathroomCarpet",5);
				}else
				{
							tapis06.enabled = false;
				}
        // If no tapis is at 2, BathroomCarpet keeps its value and carpetOrder copies it, 0 for a
        // key never set.
        carpetOrder = PlayerPrefs.GetInt("BathroomCarpet");
    }

	#endregion



	#region Ground

	//Fonction called by the onClick event to go to the next ground
	public void Ground()
    {
        // Clamp keeps the key within 0 to 14 and the check wraps 14 to 0, so presses cycle through
        // grounds 0 to 13.
        PlayerPrefs.SetInt("BathroomGround", Mathf.Clamp(PlayerPrefs.GetInt("BathroomGround") + 1, 0,14)); //Clamp to stay between 14 nbGround
        if(PlayerPrefs.GetInt("BathroomGround") == 14)
        {
            PlayerPrefs.SetInt("BathroomGround", 0); //Back to first ground
        }
    }

    // Called by the onClick event to change ground's button in shop
    public void GroundShow()
    {

        // For PlayerPrefs to be updated and work correctly
		InitBath();
        InitToilet();
		InitWall();
		InitWindow();
		InitCarpet();
		InitTile();

        // This keeps Ground's step because InitGround is skipped above, and it becomes the sol
        // index Unlock marks.
        groundOrder = PlayerPrefs.GetInt("BathroomGround");
		// Hiding every sprite under Element - ground removes the marked sol and earlier previews
		// before one sol is shown.
		ground = GameObject.Find("Element - ground").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in ground)
		{
			sprite.enabled = false;
		}
		// Ground prices run 100, 200, 400, then rise by 200 up to 2600. Example: case 9 shows
		// sol10 priced 1800 when BathroomSol10 is 0.
		switch(groundOrder)
        {
			case 0:
				sol01.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol01") == 0)
				{
					price.text = "100";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol01") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 1:
				sol02.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol02") == 0)
				{
					price.text = "200";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol02") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 2:
				sol03.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol03") == 0)
				{
					price.text = "400";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol03") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 3:
				sol04.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol04") == 0)
				{
					price.text = "600";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol04") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 4:
				sol05.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol05") == 0)
				{
					price.text = "800";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol05") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 5:
				sol06.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol06") == 0)
				{
					price.text = "1000";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol06") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 6:
				sol07.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol07") == 0)
				{
					price.text = "1200";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol07") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 7:
				sol08.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol08") == 0)
				{
					price.text = "1400";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol08") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 8:
				sol09.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol09") == 0)
				{
					price.text = "1600";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol09") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 9:
				sol10.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol10") == 0)
				{
					price.text = "1800";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol10") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 10:
				sol11.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol11") == 0)
				{
					price.text = "2000";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol11") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 11:
				sol12.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol12") == 0)
				{
					price.text = "2200";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol12") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 12:
				sol13.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol13") == 0)
				{
					price.text = "2400";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol13") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 13:
				sol14.enabled = true;
				if(PlayerPrefs.GetInt("BathroomSol14") == 0)
				{
					price.text = "2600";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol14") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;				
		}
    }
    /// <summary>
    /// Restores the ground display: each sol at 2 is shown and the rest hidden. The fourteen checks
    /// run in order, and each match rewrites BathroomGround.
    /// </summary>
    private void InitGround()
    {
				if(SceneManager.GetActiveScene().name == "DecoBathroom")
				{
							button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
							price = GameObject.Find("Price").GetComponent<UILabel>();
							price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomSol01")==2)
				{
							sol01.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",0);
				}else
				{
							sol01.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomSol02")==2)
				{
							sol02.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",1);
				}else
				{
							sol02.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomSol03")==2)
				{
							sol03.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",2);
				}else
				{
							sol03.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomSol04")==2)
				{
							sol04.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",3);
				}else
				{
							sol04.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomSol05")==2)
				{
							sol05.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",4);
				}else
				{
							sol05.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomSol06")==2)
				{
							sol06.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",5);
				}else
				{
							sol06.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomSol07")==2)
				{
							sol07.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",6);
				}else
				{
							sol07.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomSol08")==2)
				{
							sol08.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",7);
				}else
				{
							sol08.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomSol09")==2)
				{
							sol09.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",8);
				}else
				{
							sol09.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomSol10")==2)
				{
							sol10.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",9);
				}else
				{
							sol10.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomSol11")==2)
				{
							sol11.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",10);
				}else
				{
							sol11.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomSol12")==2)
				{
							sol12.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",11);
				}else
				{
							sol12.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomSol13")==2)
				{
							sol13.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",12);
				}else
				{
							sol13.enabled = false;
				}
				// The last check wins: BathroomSol14 at 2 sets BathroomGround to 13 whatever
				// earlier sols were marked.
				if(PlayerPrefs.GetInt("BathroomSol14")==2)
				{
							sol14.enabled = true;
							PlayerPrefs.SetInt("BathroomGround",13);
				}else
				{
							sol14.enabled = false;
				}
        // If no sol is at 2, groundOrder takes BathroomGround unchanged, possibly the value last
        // stepped by Ground.
        groundOrder = PlayerPrefs.GetInt("BathroomGround");
    }

	#endregion
	
	
	#region Tile

	//Fonction called by the onClick event to go to the next tile
	public void Tile()
    {
        // Clamp keeps the key within 0 to 6 and the check wraps 6 to 0, so presses cycle through
        // tiles 0 to 5.
        PlayerPrefs.SetInt("BathroomTile", Mathf.Clamp(PlayerPrefs.GetInt("BathroomTile") + 1, 0,6)); //Clamp to stay between 6 nbTile
        if(PlayerPrefs.GetInt("BathroomTile") == 6)
        {
            PlayerPrefs.SetInt("BathroomTile", 0); //Back to first tile
        }
    }

    // Called by the onClick event to change tile's button in shop
    public void TileShow()
    {

        // For PlayerPrefs to be updated and work correctly
		InitBath();
        InitToilet();
		InitWall();
		InitWindow();
		InitCarpet();
		InitGround();

        // InitTile is skipped above, so this holds Tile's step, which Unlock's tile switch then
        // uses.
        tileOrder = PlayerPrefs.GetInt("BathroomTile");
		// The children of Element - tile are found again on each call and hidden before one
		// carreaux is shown.
		tile = GameObject.Find("Element - tile").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in tile)
		{
			sprite.enabled = false;
		}
		// Tile prices run 100, 200, 400, then rise by 200 up to 1000. Example: BathroomCarreaux06
		// at 2 shows 0 with valid, and at 1 shows 0 with nonValid.
		switch(tileOrder)
        {
			case 0:
				carreaux01.enabled = true;
				if(PlayerPrefs.GetInt("BathroomCarreaux01") == 0)
				{
					price.text = "100";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomCarreaux01") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 1:
				carreaux02.enabled = true;
				if(PlayerPrefs.GetInt("BathroomCarreaux02") == 0)
				{
					price.text = "200";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomCarreaux02") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 2:
				carreaux03.enabled = true;
				if(PlayerPrefs.GetInt("BathroomCarreaux03") == 0)
				{
					price.text = "400";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomCarreaux03") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 3:
				carreaux04.enabled = true;
				if(PlayerPrefs.GetInt("BathroomCarreaux04") == 0)
				{
					price.text = "600";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomCarreaux04") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 4:
				carreaux05.enabled = true;
				if(PlayerPrefs.GetInt("BathroomCarreaux05") == 0)
				{
					price.text = "800";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomCarreaux05") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
			case 5:
				carreaux06.enabled = true;
				if(PlayerPrefs.GetInt("BathroomCarreaux06") == 0)
				{
					price.text = "1000";
				}else
				{
					price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomCarreaux06") == 2)
				{
					button.sprite2D = valid;
				}else
				{
					button.sprite2D = nonValid;
				}
				break;
		}
    }
    /// <summary>
    /// Shows each carreaux whose key is 2, hides the rest, and stores the highest marked index.
    /// Every Show method except TileShow calls this.
    /// </summary>
    private void InitTile()
    {
				if(SceneManager.GetActiveScene().name == "DecoBathroom")
				{
							button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
							price = GameObject.Find("Price").GetComponent<UILabel>();
							price.text = "0";
				}
				if(PlayerPrefs.GetInt("BathroomCarreaux01")==2)
				{
							carreaux01.enabled = true;
							PlayerPrefs.SetInt("BathroomTile",0);
				}else
				{
							carreaux01.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomCarreaux02")==2)
				{
							carreaux02.enabled = true;
							PlayerPrefs.SetInt("BathroomTile",1);
				}else
				{
							carreaux02.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomCarreaux03")==2)
				{
							carreaux03.enabled = true;
							PlayerPrefs.SetInt("BathroomTile",2);
				}else
				{
							carreaux03.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomCarreaux04")==2)
				{
							carreaux04.enabled = true;
							PlayerPrefs.SetInt("BathroomTile",3);
				}else
				{
							carreaux04.enabled = false;
				}
				if(PlayerPrefs.GetInt("BathroomCarreaux05")==2)
				{
							carreaux05.enabled = true;
							PlayerPrefs.SetInt("BathroomTile",4);
				}else
				{
							carreaux05.enabled = false;
				}
				// The last check wins: BathroomCarreaux06 at 2 sets BathroomTile to 5 regardless
				// of earlier marks.
				if(PlayerPrefs.GetInt("BathroomCarreaux06")==2)
				{
							carreaux06.enabled = true;
							PlayerPrefs.SetInt("BathroomTile",5);
				}else
				{
							carreaux06.enabled = false;
				}
        // If no carreaux is at 2, tileOrder reads BathroomTile unchanged, 0 when the key was never
        // set.
        tileOrder = PlayerPrefs.GetInt("BathroomTile");
    }

	#endregion

}
