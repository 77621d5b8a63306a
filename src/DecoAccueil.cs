/*
 * Runs a shop for seven categories of room decorations and keeps every choice in PlayerPrefs. Each
 * item key holds 0 when the item is unbought, 1 when it is owned and 2 when it is owned and
 * applied, and one key per category holds the index being browsed. Start looks up every item
 * sprite by object name, then runs each category's Init method, which shows the applied items and
 * points that category's index at them. Stepping methods such as Wall only advance an index; the
 * matching Show method reads it and redraws that category's candidate with its price and button
 * sprite. Unlock charges the shown price against the Coins key, demotes applied items through
 * Reset and marks the item at each category's index as applied.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// State lives in PlayerPrefs and in the enabled flags of the item sprites. The int order fields
/// are copies of the category index keys, refreshed by every Init and Show method. The price label
/// and the button are looked up again on each Init call made in the DecoAccueil scene.
/// </summary>
public class DecoAccueil : MonoBehaviour {

	// Variables
	UILabel price;
	/// <summary>
	/// coins and priceDisplay are scratch values for Unlock: the balance read from the Coins key
	/// and the number parsed from the price label. They are compared, and the price is subtracted
	/// once per purchase.
	/// </summary>
	int coins;
	int priceDisplay;
	/// <summary>
	/// valid goes on the button when the shown item is at state 2 and after a purchase, and
	/// nonValid goes on it at states 0 and 1. Neither field is assigned in this class, so both must
	/// be set on the component.
	/// </summary>
	public Sprite valid;
	public Sprite nonValid;
	/// <summary>
	/// Image whose sprite2D flips between valid and nonValid; it is found under the name "Sprite -
	/// Valid", and only while the active scene is DecoAccueil.
	/// </summary>
	UI2DSprite button;
	/// <summary>
	/// Furniture index runs 0..4 and mirrors the AccueilFurniture key; Unlock and FurnitureShow
	/// switch on it.
	/// </summary>
	int furnitureOrder;
	/// <summary>
	/// Filled by FurnitureShow with the UISprites under "Element - furniture" so they can all be
	/// hidden before one is shown again.
	/// </summary>
	Component[] furniture;
	/// <summary>
	/// Index order differs from declaration order: fleur01 is 0, cactus01 is 1, arbre01 is 2,
	/// chaudiere01 is 3 and masque01 is 4, both in the switches and in InitFurniture.
	/// </summary>
	UISprite fleur01;
	UISprite cactus01;
	UISprite chaudiere01;
	UISprite arbre01;
	UISprite masque01;
	/// <summary>
	/// TV index runs 0..4 and mirrors AccueilTv, with tv01 at 0, jeux01 at 1, borne01 at 2,
	/// chateau01 at 3 and cabine01 at 4, so borne01 and chateau01 swap places relative to the field
	/// order.
	/// </summary>
	int tvOrder;
	Component[] tv;
	UISprite tv01;
	UISprite jeux01;
	UISprite chateau01;
	UISprite borne01;
	UISprite cabine01;
	/// <summary>
	/// Wall index runs 0..7 and mirrors AccueilWall; fond01 to fond08 sit at indices 0 to 7 in
	/// order.
	/// </summary>
	int wallOrder;
	Component[] wall;
	UISprite fond01;
	UISprite fond02;
	UISprite fond03;
	UISprite fond04;
	UISprite fond05;
	UISprite fond06;
	UISprite fond07;
	UISprite fond08;
	/// <summary>
	/// Window index runs 0..6 and mirrors AccueilWindow; fenetre01 to fenetre07 sit at indices 0 to
	/// 6.
	/// </summary>
	int windowOrder;
	Component[] window;
	UISprite fenetre01;
	UISprite fenetre02;
	UISprite fenetre03;
	UISprite fenetre04;
	UISprite fenetre05;
	UISprite fenetre06;
	UISprite fenetre07;
	/// <summary>
	/// Carpet index runs 0..5 and mirrors AccueilCarpet; tapis01 to tapis06 sit at indices 0 to 5.
	/// </summary>
	int carpetOrder;
	Component[] carpet;
	UISprite tapis01;
	UISprite tapis02;
	UISprite tapis03;
	UISprite tapis04;
	UISprite tapis05;
	UISprite tapis06;
	/// <summary>
	/// Ground index runs 0..13 and mirrors AccueilGround; sol01 to sol14 sit at indices 0 to 13,
	/// the largest category.
	/// </summary>
	int groundOrder;
	Component[] ground;
	UISprite sol01;
	UISprite sol02;
	UISprite sol03;
	UISprite sol04;
	UISprite sol05;
	UISprite sol06;
	UISprite sol07;
	UISprite sol08;
	UISprite sol09;
	UISprite sol10;
	UISprite sol11;
	UISprite sol12;
	UISprite sol13;
	UISprite sol14;
	/// <summary>
	/// Curtain index runs 0..6 and mirrors AccueilCurtain; rideau01 to rideau07 sit at indices 0 to
	/// 6.
	/// </summary>
	int curtainOrder;
	Component[] curtain;
	UISprite rideau01;
	UISprite rideau02;
	UISprite rideau03;
	UISprite rideau04;
	UISprite rideau05;
	UISprite rideau06;
	UISprite rideau07;

	// Init
	void Start () {

		// GameObject
		fleur01 = GameObject.Find ("Fleur 01").GetComponent<UISprite> ();
		// Each sprite, starting with the flower above, is fetched once by its GameObject name.
		// GameObject.Find returns null for a name that is missing or whose object is inactive, and
		// GetComponent on that null throws. Every listed object must therefore be active when
		// Start runs.
		cactus01 = GameObject.Find ("Cactus 01").GetComponent<UISprite> ();
		chaudiere01 = GameObject.Find ("Chaudiere 01").GetComponent<UISprite> ();
		arbre01 = GameObject.Find ("Arbre 01").GetComponent<UISprite> ();
		masque01 = GameObject.Find ("Masque 01").GetComponent<UISprite> ();
		tv01 = GameObject.Find ("Tv 01").GetComponent<UISprite> ();
		jeux01 = GameObject.Find ("Jeux 01").GetComponent<UISprite> ();
		chateau01 = GameObject.Find ("Chateau 01").GetComponent<UISprite> ();
		borne01 = GameObject.Find ("Borne 01").GetComponent<UISprite> ();
		cabine01 = GameObject.Find ("Cabine 01").GetComponent<UISprite> ();
		fond01 = GameObject.Find ("Fond 01").GetComponent<UISprite> ();
		fond02 = GameObject.Find ("Fond 02").GetComponent<UISprite> ();
		fond03 = GameObject.Find ("Fond 03").GetComponent<UISprite> ();
		fond04 = GameObject.Find ("Fond 04").GetComponent<UISprite> ();
		fond05 = GameObject.Find ("Fond 05").GetComponent<UISprite> ();
		fond06 = GameObject.Find ("Fond 06").GetComponent<UISprite> ();
		fond07 = GameObject.Find ("Fond 07").GetComponent<UISprite> ();
		fond08 = GameObject.Find ("Fond 08").GetComponent<UISprite> ();
		fenetre01 = GameObject.Find ("Fenetre 01").GetComponent<UISprite> ();
		fenetre02 = GameObject.Find ("Fenetre 02").GetComponent<UISprite> ();
		fenetre03 = GameObject.Find ("Fenetre 03").GetComponent<UISprite> ();
		fenetre04 = GameObject.Find ("Fenetre 04").GetComponent<UISprite> ();
		fenetre05 = GameObject.Find ("Fenetre 05").GetComponent<UISprite> ();
		fenetre06 = GameObject.Find ("Fenetre 06").GetComponent<UISprite> ();
		// The seventh window sprite comes from the object named "Fenetre vide", while its state
		// key is AccueilFenetre07. Both names have to stay paired for that slot to show and price
		// correctly.
		fenetre07 = GameObject.Find ("Fenetre vide").GetComponent<UISprite> ();
		tapis01 = GameObject.Find ("Tapis 01").GetComponent<UISprite> ();
		tapis02 = GameObject.Find ("Tapis 02").GetComponent<UISprite> ();
		tapis03 = GameObject.Find ("Tapis 03").GetComponent<UISprite> ();
		tapis04 = GameObject.Find ("Tapis 04").GetComponent<UISprite> ();
		tapis05 = GameObject.Find ("Tapis 05").GetComponent<UISprite> ();
		tapis06 = GameObject.Find ("Tapis 06").GetComponent<UISprite> ();
		sol01 = GameObject.Find ("Sol 01").GetComponent<UISprite> ();
		sol02 = GameObject.Find ("Sol 02").GetComponent<UISprite> ();
		sol03 = GameObject.Find ("Sol 03").GetComponent<UISprite> ();
		sol04 = GameObject.Find ("Sol 04").GetComponent<UISprite> ();
		sol05 = GameObject.Find ("Sol 05").GetComponent<UISprite> ();
		sol06 = GameObject.Find ("Sol 06").GetComponent<UISprite> ();
		sol07 = GameObject.Find ("Sol 07").GetComponent<UISprite> ();
		sol08 = GameObject.Find ("Sol 08").GetComponent<UISprite> ();
		sol09 = GameObject.Find ("Sol 09").GetComponent<UISprite> ();
		sol10 = GameObject.Find ("Sol 10").GetComponent<UISprite> ();
		sol11 = GameObject.Find ("Sol 11").GetComponent<UISprite> ();
		sol12 = GameObject.Find ("Sol 12").GetComponent<UISprite> ();
		sol13 = GameObject.Find ("Sol 13").GetComponent<UISprite> ();
		sol14 = GameObject.Find ("Sol 14").GetComponent<UISprite> ();
		rideau01 = GameObject.Find ("Rideau 01").GetComponent<UISprite> ();
		rideau02 = GameObject.Find ("Rideau 02").GetComponent<UISprite> ();
		rideau03 = GameObject.Find ("Rideau 03").GetComponent<UISprite> ();
		rideau04 = GameObject.Find ("Rideau 04").GetComponent<UISprite> ();
		rideau05 = GameObject.Find ("Rideau 05").GetComponent<UISprite> ();
		rideau06 = GameObject.Find ("Rideau 06").GetComponent<UISprite> ();
		// As with windows, the seventh curtain slot pairs the object "Rideau vide" with the key
		// AccueilRideau07.
		rideau07 = GameObject.Find ("Rideau vide").GetComponent<UISprite> ();

	 	// Functions
		InitFurniture();
		// Together with InitFurniture above, these calls each enable the applied sprites of one
		// category and sync its order field with its index key, so the room opens showing what was
		// last applied. Each call touches only its own category's keys and sprites, so their
		// relative order does not change the result.
		InitTv();
		InitWall();
		InitWindow();
		InitCarpet();
		InitGround();
		InitCurtain();
	}

	// Reset
	void Reset () {
		// Demotes every item key from 2 to 1 across all seven categories, not just one. Keys at 0
		// are left alone, so an unbought item never becomes owned here, and an owned item never
		// loses ownership.
		if (PlayerPrefs.GetInt ("AccueilFleur01") == 2) {
			PlayerPrefs.SetInt ("AccueilFleur01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilCactus01") == 2) {
			PlayerPrefs.SetInt ("AccueilCactus01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilArbre01") == 2) {
			PlayerPrefs.SetInt ("AccueilArbre01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilChaudiere01") == 2) {
			PlayerPrefs.SetInt ("AccueilChaudiere01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilMasque01") == 2) {
			PlayerPrefs.SetInt ("AccueilMasque01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilTv01") == 2) {
			PlayerPrefs.SetInt ("AccueilTv01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilJeux01") == 2) {
			PlayerPrefs.SetInt ("AccueilJeux01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilBorne01") == 2) {
			PlayerPrefs.SetInt ("AccueilBorne01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilChateau01") == 2) {
			PlayerPrefs.SetInt ("AccueilChateau01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilCabine01") == 2) {
			PlayerPrefs.SetInt ("AccueilCabine01", 1);
		}
		// Wall keys Fond01..Fond08 follow, then windows, carpets, floors and curtains. Any item
		// key added to a category must also be listed in this sweep, or it could stay at 2 next to
		// a newly applied item.
		if (PlayerPrefs.GetInt ("AccueilFond01") == 2) {
			PlayerPrefs.SetInt ("AccueilFond01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFond02") == 2) {
			PlayerPrefs.SetInt ("AccueilFond02", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFond03") == 2) {
			PlayerPrefs.SetInt ("AccueilFond03", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFond04") == 2) {
			PlayerPrefs.SetInt ("AccueilFond04", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFond05") == 2) {
			PlayerPrefs.SetInt ("AccueilFond05", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFond06") == 2) {
			PlayerPrefs.SetInt ("AccueilFond06", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFond07") == 2) {
			PlayerPrefs.SetInt ("AccueilFond07", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFond08") == 2) {
			PlayerPrefs.SetInt ("AccueilFond08", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFenetre01") == 2) {
			PlayerPrefs.SetInt ("AccueilFenetre01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFenetre02") == 2) {
			PlayerPrefs.SetInt ("AccueilFenetre02", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFenetre03") == 2) {
			PlayerPrefs.SetInt ("AccueilFenetre03", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFenetre04") == 2) {
			PlayerPrefs.SetInt ("AccueilFenetre04", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFenetre05") == 2) {
			PlayerPrefs.SetInt ("AccueilFenetre05", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFenetre06") == 2) {
			PlayerPrefs.SetInt ("AccueilFenetre06", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilFenetre07") == 2) {
			PlayerPrefs.SetInt ("AccueilFenetre07", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilTapis01") == 2) {
			PlayerPrefs.SetInt ("AccueilTapis01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilTapis02") == 2) {
			PlayerPrefs.SetInt ("AccueilTapis02", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilTapis03") == 2) {
			PlayerPrefs.SetInt ("AccueilTapis03", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilTapis04") == 2) {
			PlayerPrefs.SetInt ("AccueilTapis04", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilTapis05") == 2) {
			PlayerPrefs.SetInt ("AccueilTapis05", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilTapis06") == 2) {
			PlayerPrefs.SetInt ("AccueilTapis06", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol01") == 2) {
			PlayerPrefs.SetInt ("AccueilSol01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol02") == 2) {
			PlayerPrefs.SetInt ("AccueilSol02", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol03") == 2) {
			PlayerPrefs.SetInt ("AccueilSol03", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol04") == 2) {
			PlayerPrefs.SetInt ("AccueilSol04", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol05") == 2) {
			PlayerPrefs.SetInt ("AccueilSol05", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol06") == 2) {
			PlayerPrefs.SetInt ("AccueilSol06", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol07") == 2) {
			PlayerPrefs.SetInt ("AccueilSol07", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol08") == 2) {
			PlayerPrefs.SetInt ("AccueilSol08", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol09") == 2) {
			PlayerPrefs.SetInt ("AccueilSol09", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol10") == 2) {
			PlayerPrefs.SetInt ("AccueilSol10", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol11") == 2) {
			PlayerPrefs.SetInt ("AccueilSol11", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol12") == 2) {
			PlayerPrefs.SetInt ("AccueilSol12", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol13") == 2) {
			PlayerPrefs.SetInt ("AccueilSol13", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilSol14") == 2) {
			PlayerPrefs.SetInt ("AccueilSol14", 1);
		}
		// Curtain keys close the sweep. After Reset no key anywhere holds 2, which Unlock relies
		// on before it re-marks one item per category.
		if (PlayerPrefs.GetInt ("AccueilRideau01") == 2) {
			PlayerPrefs.SetInt ("AccueilRideau01", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilRideau02") == 2) {
			PlayerPrefs.SetInt ("AccueilRideau02", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilRideau03") == 2) {
			PlayerPrefs.SetInt ("AccueilRideau03", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilRideau04") == 2) {
			PlayerPrefs.SetInt ("AccueilRideau04", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilRideau05") == 2) {
			PlayerPrefs.SetInt ("AccueilRideau05", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilRideau06") == 2) {
			PlayerPrefs.SetInt ("AccueilRideau06", 1);
		}
		if (PlayerPrefs.GetInt ("AccueilRideau07") == 2) {
			PlayerPrefs.SetInt ("AccueilRideau07", 1);
		}
	}

	// Unlock
	public void Unlock () {
		// Reads the balance and the shown price. int.Parse throws FormatException unless the label
		// holds an integer; this class only ever writes digit strings to it. An owned item shows
		// "0", so it passes the check with any non-negative balance and is applied at no cost.
		coins = PlayerPrefs.GetInt ("Coins");
		priceDisplay = int.Parse(price.text);
		// Worked example: Coins at 500 and a cactus shown at "200" give 500 >= 200. Coins becomes
		// 300, AccueilCactus01 becomes 2, the label drops to "0" and the button shows valid, so
		// pressing again costs nothing.
		if (coins >= priceDisplay) {
			// Reset must come before the switches. It clears every 2, and the switches then set
			// one item per category back to 2; running it afterwards would erase the purchase just
			// made.
			Reset ();
			// All seven switches run on every press, not only the one for the category on screen.
			// Each matching case writes Coins as coins - priceDisplay from the same unchanged
			// locals, so the balance drops by the price once however many cases match.
			switch (furnitureOrder) {
			case 0:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFleur01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 1:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilCactus01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 2:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilArbre01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 3:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilChaudiere01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 4:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilMasque01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			}
			// For TVs, index 2 marks AccueilBorne01 and index 3 marks AccueilChateau01, matching
			// the sprite order used by TvShow and InitTv.
			switch (tvOrder) {
			case 0:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilTv01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 1:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilJeux01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 2:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilBorne01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 3:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilChateau01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 4:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilCabine01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			}
			// Walls map indices 0..7 to AccueilFond01..08. An index outside these cases leaves
			// every wall key at 0 or 1 after Reset, so no wall stays applied.
			switch (wallOrder) {
			case 0:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFond01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 1:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFond02", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 2:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFond03", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 3:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFond04", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 4:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFond05", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 5:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFond06", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 6:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFond07", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 7:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFond08", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			}
			// Windows map indices 0..6 to AccueilFenetre01..07; the last key belongs to the sprite
			// taken from "Fenetre vide".
			switch (windowOrder) {
			case 0:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFenetre01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 1:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFenetre02", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 2:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFenetre03", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 3:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFenetre04", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 4:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFenetre05", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 5:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFenetre06", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 6:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilFenetre07", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			}
			// Carpets map indices 0..5 to AccueilTapis01..06.
			switch (carpetOrder) {
			case 0:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilTapis01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 1:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilTapis02", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 2:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilTapis03", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 3:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilTapis04", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 4:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilTapis05", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 5:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilTapis06", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			}
			// Floors map indices 0..13 to AccueilSol01..14, one case per sol sprite.
			switch (groundOrder) {
			case 0:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 1:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol02", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 2:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol03", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 3:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol04", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 4:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol05", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 5:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol06", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 6:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol07", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 7:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol08", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 8:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol09", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 9:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol10", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 10:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol11", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 11:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol12", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 12:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol13", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 13:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilSol14", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			}
			// Curtains map indices 0..6 to AccueilRideau01..07. After this switch each category
			// has at most one key at 2, the one at its current index.
			switch (curtainOrder) {
			case 0:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilRideau01", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 1:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilRideau02", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 2:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilRideau03", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 3:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilRideau04", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 4:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilRideau05", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 5:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilRideau06", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			case 6:
				PlayerPrefs.SetInt ("Coins", coins - priceDisplay);
				PlayerPrefs.SetInt ("AccueilRideau07", 2);
				price.text = "0";
				button.sprite2D = valid;
				break;
			}
		} else {
			// Not enough coins: nothing is written to PlayerPrefs. Instead, every direct child of
			// "Menu - Money" is activated. This requires that object itself to be active, because
			// GameObject.Find skips inactive objects.
			GameObject menuMoney = GameObject.Find ("Menu - Money");
			foreach (Transform tr in menuMoney.transform) {
				tr.gameObject.SetActive (true);
			}
		}
	}

	// Furniture
	public void Furniture () {
		// Adds one to the stored furniture index and clamps it to 0..6, and a result of 5 wraps to
		// 0. This gives the cycle 0, 1, 2, 3, 4, 0 over the five furniture cases; for example, 4
		// becomes 5 and then 0. A negative stored value is lifted to 0. Only the key changes, so
		// FurnitureShow must run afterwards to redraw.
		PlayerPrefs.SetInt ("AccueilFurniture", Mathf.Clamp (PlayerPrefs.GetInt ("AccueilFurniture") + 1, 0, 6));
		if (PlayerPrefs.GetInt ("AccueilFurniture") == 5) {
			PlayerPrefs.SetInt ("AccueilFurniture", 0);
		}
	}

	// Furniture - OnPress
	public void FurnitureShow () {

		// Functions
		InitTv ();
		// With InitTv above, these calls redraw the other six categories from their applied items.
		// They also reset the label to "0" and refresh price and button, so the switch below can
		// then overwrite them with the browsed furniture's values.
		InitWall ();
		InitWindow ();
		InitCarpet ();
		InitGround ();
		InitCurtain ();

		// InitFurniture is not among the calls above, so the index written by Furniture survives
		// here. Calling it would pull the index back to the applied item.
		furnitureOrder = PlayerPrefs.GetInt ("AccueilFurniture");
		// GetComponentsInChildren returns the UISprites on active objects under "Element -
		// furniture", including the element itself. Each one is disabled so that only the browsed
		// sprite is visible after the switch. Only the components are disabled, so their
		// GameObjects stay active and keep being found on later calls.
		furniture = GameObject.Find ("Element - furniture").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in furniture) {
			sprite.enabled = false;
		}
		// The label gets the list price only while the item key is 0, and "0" otherwise; the
		// button shows valid only at 2. Prices double along the cycle: 100, 200, 400, 800, 1600.
		// Example: index 2 with AccueilArbre01 at 1 shows arbre01, price "0" and nonValid, so
		// Unlock would apply it for free.
		switch (furnitureOrder) {
		case 0:
			fleur01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFleur01") == 0) {
				price.text = "100";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFleur01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 1:
			cactus01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilCactus01") == 0) {
				price.text = "200";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilCactus01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 2:
			arbre01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilArbre01") == 0) {
				price.text = "400";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilArbre01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 3:
			chaudiere01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilChaudiere01") == 0) {
				price.text = "800";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilChaudiere01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 4:
			masque01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilMasque01") == 0) {
				price.text = "1600";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilMasque01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		}
	}

	// Init functions
	void InitFurniture () {
		// Price and button are looked up only in the scene named DecoAccueil. Elsewhere they keep
		// their previous values, and only the sprites and the index are updated. Setting the label
		// to "0" here means a Show call must set the real price afterwards.
		if (SceneManager.GetActiveScene ().name == "DecoAccueil") {
			button = GameObject.Find ("Sprite - Valid").GetComponent<UI2DSprite> ();
			price = GameObject.Find ("Price").GetComponent<UILabel>();
			price.text = "0";
		}
		// Items are checked in index order, and each one at state 2 overwrites AccueilFurniture,
		// so the highest index wins. If Fleur01 and Arbre01 are both at 2, both sprites show and
		// the index ends at 2.
		if (PlayerPrefs.GetInt ("AccueilFleur01") == 2) {
			fleur01.enabled = true;
			PlayerPrefs.SetInt ("AccueilFurniture", 0);
		} else {
			fleur01.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilCactus01") == 2) {
			cactus01.enabled = true;
			PlayerPrefs.SetInt ("AccueilFurniture", 1);
		} else {
			cactus01.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilArbre01") == 2) {
			arbre01.enabled = true;
			PlayerPrefs.SetInt ("AccueilFurniture", 2);
		} else {
			arbre01.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilChaudiere01") == 2) {
			chaudiere01.enabled = true;
			PlayerPrefs.SetInt ("AccueilFurniture", 3);
		} else {
			chaudiere01.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilMasque01") == 2) {
			masque01.enabled = true;
			PlayerPrefs.SetInt ("AccueilFurniture", 4);
		} else {
			masque01.enabled = false;
		}
		// If no furniture key is at 2, every furniture sprite is hidden and the index keeps
		// whatever the last Furniture step stored.
		furnitureOrder = PlayerPrefs.GetInt ("AccueilFurniture");
	}

	// Tv
	public void Tv () {
		// Same stepping as furniture: the value plus one is clamped to 0..6 and 5 wraps to 0, so
		// the five TV slots cycle 0..4, and 4 steps to 0.
		PlayerPrefs.SetInt ("AccueilTv", Mathf.Clamp (PlayerPrefs.GetInt ("AccueilTv") + 1, 0, 6));
		if (PlayerPrefs.GetInt ("AccueilTv") == 5) {
			PlayerPrefs.SetInt ("AccueilTv", 0);
		}
	}

	// Tv - OnPress
	public void TvShow () {

		// Functions
		InitFurniture ();
		// With InitFurniture above, this restores every category except TV from its applied items,
		// so the stepped AccueilTv value is read unchanged below.
		InitWall ();
		InitWindow ();
		InitCarpet ();
		InitGround ();
		InitCurtain ();

		tvOrder = PlayerPrefs.GetInt ("AccueilTv");
		// Hides every active UISprite under "Element - tv", including the parent's own, before a
		// single one is shown again.
		tv = GameObject.Find ("Element - tv").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in tv) {
			sprite.enabled = false;
		}
		// TV prices follow the furniture doubling, 100 to 1600, with jeux01 at 200 and cabine01 at
		// 1600. Example: index 4 with AccueilCabine01 at 0 shows "1600" and nonValid until Unlock
		// succeeds.
		switch (tvOrder) {
		case 0:
			tv01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilTv01") == 0) {
				price.text = "100";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilTv01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 1:
			jeux01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilJeux01") == 0) {
				price.text = "200";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilJeux01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 2:
			borne01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilBorne01") == 0) {
				price.text = "400";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilBorne01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 3:
			chateau01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilChateau01") == 0) {
				price.text = "800";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilChateau01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 4:
			cabine01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilCabine01") == 0) {
				price.text = "1600";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilCabine01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		}
	}

	// Init functions
	void InitTv () {
		// Looks up the button and label again, only in the DecoAccueil scene, and clears the label
		// so a stale price from the last browsed item cannot remain on screen.
		if (SceneManager.GetActiveScene ().name == "DecoAccueil") {
			button = GameObject.Find ("Sprite - Valid").GetComponent<UI2DSprite> ();
			price = GameObject.Find ("Price").GetComponent<UILabel>();
			price.text = "0";
		}
		// Each TV at state 2 is shown and writes its index. Jeux01 and Cabine01 both at 2 leave
		// AccueilTv at 4 with both sprites visible.
		if (PlayerPrefs.GetInt ("AccueilTv01") == 2) {
			tv01.enabled = true;
			PlayerPrefs.SetInt ("AccueilTv", 0);
		} else {
			tv01.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilJeux01") == 2) {
			jeux01.enabled = true;
			PlayerPrefs.SetInt ("AccueilTv", 1);
		} else {
			jeux01.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilBorne01") == 2) {
			borne01.enabled = true;
			PlayerPrefs.SetInt ("AccueilTv", 2);
		} else {
			borne01.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilChateau01") == 2) {
			chateau01.enabled = true;
			PlayerPrefs.SetInt ("AccueilTv", 3);
		} else {
			chateau01.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilCabine01") == 2) {
			cabine01.enabled = true;
			PlayerPrefs.SetInt ("AccueilTv", 4);
		} else {
			cabine01.enabled = false;
		}
		// The in-memory index is read back from the key, so the field and PlayerPrefs agree even
		// when no TV is applied and the key is left untouched.
		tvOrder = PlayerPrefs.GetInt ("AccueilTv");
	}

	// Wall
	public void Wall () {
		// The wall index plus one is clamped to 0..8, and 8 wraps to 0, cycling the eight walls
		// 0..7. Example: 7 steps to 8 and then 0, while 3 steps to 4.
		PlayerPrefs.SetInt ("AccueilWall", Mathf.Clamp (PlayerPrefs.GetInt ("AccueilWall") + 1, 0, 8));
		if (PlayerPrefs.GetInt ("AccueilWall") == 8) {
			PlayerPrefs.SetInt ("AccueilWall", 0);
		}
	}

	// Wall - OnPress
	public void WallShow () {

		// Functions
		InitFurniture ();
		// With InitFurniture above, this rebuilds every category except walls from its applied
		// keys, keeping the browsed wall index intact.
		InitTv ();
		InitWindow ();
		InitCarpet ();
		InitGround ();
		InitCurtain ();

		// Uses the index just stepped by Wall rather than the applied wall, which only InitWall
		// would restore.
		wallOrder = PlayerPrefs.GetInt ("AccueilWall");
		// Wall sprites under "Element - wall" are all disabled so that exactly one, chosen by the
		// switch, ends enabled.
		wall = GameObject.Find ("Element - wall").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in wall) {
			sprite.enabled = false;
		}
		// Wall prices run 100, 200, then rise by 200 per slot to 1400 at index 7. Example: index 5
		// with AccueilFond06 at 0 shows "1000"; at 1 or 2 it shows "0".
		switch (wallOrder) {
		case 0:
			fond01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFond01") == 0) {
				price.text = "100";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFond01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 1:
			fond02.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFond02") == 0) {
				price.text = "200";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFond02") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 2:
			fond03.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFond03") == 0) {
				price.text = "400";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFond03") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 3:
			fond04.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFond04") == 0) {
				price.text = "600";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFond04") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 4:
			fond05.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFond05") == 0) {
				price.text = "800";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFond05") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 5:
			fond06.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFond06") == 0) {
				price.text = "1000";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFond06") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 6:
			fond07.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFond07") == 0) {
				price.text = "1200";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFond07") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 7:
			fond08.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFond08") == 0) {
				price.text = "1400";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFond08") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		}
	}

	// Init functions
	void InitWall () {
		// This is the scene-gated lookup of the label and button again, needed because Unlock and
		// WallShow write to these fields.
		if (SceneManager.GetActiveScene ().name == "DecoAccueil") {
			button = GameObject.Find ("Sprite - Valid").GetComponent<UI2DSprite> ();
			price = GameObject.Find ("Price").GetComponent<UILabel>();
			price.text = "0";
		}
		// Walls at state 2 are enabled in order, and the last one found decides AccueilWall.
		// Fond02 and Fond07 both at 2 give index 6.
		if (PlayerPrefs.GetInt ("AccueilFond01") == 2) {
			fond01.enabled = true;
			PlayerPrefs.SetInt ("AccueilWall", 0);
		} else {
			fond01.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilFond02") == 2) {
			fond02.enabled = true;
			PlayerPrefs.SetInt ("AccueilWall", 1);
		} else {
			fond02.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilFond03") == 2) {
			fond03.enabled = true;
			PlayerPrefs.SetInt ("AccueilWall", 2);
		} else {
			fond03.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilFond04") == 2) {
			fond04.enabled = true;
			PlayerPrefs.SetInt ("AccueilWall", 3);
		} else {
			fond04.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilFond05") == 2) {
			fond05.enabled = true;
			PlayerPrefs.SetInt ("AccueilWall", 4);
		} else {
			fond05.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilFond06") == 2) {
			fond06.enabled = true;
			PlayerPrefs.SetInt ("AccueilWall", 5);
		} else {
			fond06.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilFond07") == 2) {
			fond07.enabled = true;
			PlayerPrefs.SetInt ("AccueilWall", 6);
		} else {
			fond07.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilFond08") == 2) {
			fond08.enabled = true;
			PlayerPrefs.SetInt ("AccueilWall", 7);
		} else {
			fond08.enabled = false;
		}
		// Reads back the index key, which is unchanged when no wall key is 2, so the field may
		// then point at a wall that is not shown.
		wallOrder = PlayerPrefs.GetInt ("AccueilWall");
	}

	// Window
	public void Window () {
		// The window index plus one is clamped to 0..7, and 7 wraps to 0, cycling the seven
		// windows 0..6; 6 steps to 0.
		PlayerPrefs.SetInt ("AccueilWindow", Mathf.Clamp (PlayerPrefs.GetInt ("AccueilWindow") + 1, 0, 7));
		if (PlayerPrefs.GetInt ("AccueilWindow") == 7) {
			PlayerPrefs.SetInt ("AccueilWindow", 0);
		}
	}

	// Window - OnPress
	public void WindowShow () {

		// Functions
		InitFurniture ();
		// With InitFurniture above, this restores all categories except windows, so the stepped
		// AccueilWindow is kept.
		InitTv ();
		InitWall ();
		InitCarpet ();
		InitGround ();
		InitCurtain ();

		// The browsed window index comes straight from the key that Window advanced.
		windowOrder = PlayerPrefs.GetInt ("AccueilWindow");
		// All active UISprites under "Element - window" are hidden, the parent's own included,
		// before one is shown again.
		window = GameObject.Find ("Element - window").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in window) {
			sprite.enabled = false;
		}
		// Window prices run 100, 200, then 400 to 1200 in steps of 200. Index 6 shows the "Fenetre
		// vide" sprite priced 1200 while AccueilFenetre07 is 0.
		switch (windowOrder) {
		case 0:
			fenetre01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFenetre01") == 0) {
				price.text = "100";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFenetre01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 1:
			fenetre02.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFenetre02") == 0) {
				price.text = "200";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFenetre02") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 2:
			fenetre03.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFenetre03") == 0) {
				price.text = "400";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFenetre03") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 3:
			fenetre04.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFenetre04") == 0) {
				price.text = "600";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFenetre04") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 4:
			fenetre05.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFenetre05") == 0) {
				price.text = "800";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFenetre05") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 5:
			fenetre06.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFenetre06") == 0) {
				price.text = "1000";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFenetre06") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 6:
			fenetre07.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilFenetre07") == 0) {
				price.text = "1200";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilFenetre07") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		}
	}

	// Init functions
	void InitWindow () {
		// As in the other Init methods, the label and button are refreshed and the label cleared
		// only inside DecoAccueil.
		if (SceneManager.GetActiveScene ().name == "DecoAccueil") {
			button = GameObject.Find ("Sprite - Valid").GetComponent<UI2DSprite> ();
			price = GameObject.Find ("Price").GetComponent<UILabel>();
			price.text = "0";
		}
		// Every window key at 2 enables its sprite and claims AccueilWindow; later windows
		// override earlier ones.
		if (PlayerPrefs.GetInt ("AccueilFenetre01") == 2) {
			fenetre01.enabled = true;
			PlayerPrefs.SetInt ("AccueilWindow", 0);
		} else {
			fenetre01.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilFenetre02") == 2) {
			fenetre02.enabled = true;
			PlayerPrefs.SetInt ("AccueilWindow", 1);
		} else {
			fenetre02.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilFenetre03") == 2) {
			fenetre03.enabled = true;
			PlayerPrefs.SetInt ("AccueilWindow", 2);
		} else {
			fenetre03.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilFenetre04") == 2) {
			fenetre04.enabled = true;
			PlayerPrefs.SetInt ("AccueilWindow", 3);
		} else {
			fenetre04.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilFenetre05") == 2) {
			fenetre05.enabled = true;
			PlayerPrefs.SetInt ("AccueilWindow", 4);
		} else {
			fenetre05.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilFenetre06") == 2) {
			fenetre06.enabled = true;
			PlayerPrefs.SetInt ("AccueilWindow", 5);
		} else {
			fenetre06.enabled = false;
		}
		// Slot 6 is driven by AccueilFenetre07 but enables the sprite found as "Fenetre vide" in
		// Start.
		if (PlayerPrefs.GetInt ("AccueilFenetre07") == 2) {
			fenetre07.enabled = true;
			PlayerPrefs.SetInt ("AccueilWindow", 6);
		} else {
			fenetre07.enabled = false;
		}
		// The field follows the key; when no window is applied, the key holds the last browsed
		// index from Window.
		windowOrder = PlayerPrefs.GetInt ("AccueilWindow");
	}

	// Carpet
	public void Carpet () {
		// The carpet index plus one is clamped to 0..6, and 6 wraps to 0, cycling six carpets
		// 0..5; 5 steps to 0.
		PlayerPrefs.SetInt ("AccueilCarpet", Mathf.Clamp (PlayerPrefs.GetInt ("AccueilCarpet") + 1, 0, 6));
		if (PlayerPrefs.GetInt ("AccueilCarpet") == 6) {
			PlayerPrefs.SetInt ("AccueilCarpet", 0);
		}
	}

	// Carpet - OnPress
	public void CarpetShow () {

		// Functions
		InitFurniture ();
		// With InitFurniture above, every category except carpets is restored from its applied
		// items before the browsed carpet is drawn.
		InitTv ();
		InitWall ();
		InitWindow ();
		InitGround ();
		InitCurtain ();

		// Reads the carpet index stepped by Carpet; InitCarpet is not called here, so it is not
		// reset to the applied carpet.
		carpetOrder = PlayerPrefs.GetInt ("AccueilCarpet");
		// All active UISprites under "Element - carpet" are disabled so that only the browsed
		// carpet remains enabled.
		carpet = GameObject.Find ("Element - carpet").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in carpet) {
			sprite.enabled = false;
		}
		// Carpet prices are 100, 200, 300, 400, 800 and 1600 for indices 0..5. Example: index 3
		// with AccueilTapis04 at 0 shows "400", so Unlock needs at least 400 coins.
		switch (carpetOrder) {
		case 0:
			tapis01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilTapis01") == 0) {
				price.text = "100";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilTapis01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 1:
			tapis02.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilTapis02") == 0) {
				price.text = "200";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilTapis02") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 2:
			tapis03.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilTapis03") == 0) {
				price.text = "300";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilTapis03") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 3:
			tapis04.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilTapis04") == 0) {
				price.text = "400";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilTapis04") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 4:
			tapis05.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilTapis05") == 0) {
				price.text = "800";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilTapis05") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 5:
			tapis06.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilTapis06") == 0) {
				price.text = "1600";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilTapis06") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		}
	}

	// Init functions
	void InitCarpet () {
		// The label and button are refreshed only in DecoAccueil; the label is reset so the carpet
		// state below is drawn without a leftover price.
		if (SceneManager.GetActiveScene ().name == "DecoAccueil") {
			button = GameObject.Find ("Sprite - Valid").GetComponent<UI2DSprite> ();
			price = GameObject.Find ("Price").GetComponent<UILabel>();
			price.text = "0";
		}
		// Each carpet at state 2 is enabled and writes its index, so if Tapis01 and Tapis05 are
		// both at 2 the index ends at 4.
		if (PlayerPrefs.GetInt ("AccueilTapis01") == 2) {
			tapis01.enabled = true;
			PlayerPrefs.SetInt ("AccueilCarpet", 0);
		} else {
			tapis01.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilTapis02") == 2) {
			tapis02.enabled = true;
			PlayerPrefs.SetInt ("AccueilCarpet", 1);
		} else {
			tapis02.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilTapis03") == 2) {
			tapis03.enabled = true;
			PlayerPrefs.SetInt ("AccueilCarpet", 2);
		} else {
			tapis03.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilTapis04") == 2) {
			tapis04.enabled = true;
			PlayerPrefs.SetInt ("AccueilCarpet", 3);
		} else {
			tapis04.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilTapis05") == 2) {
			tapis05.enabled = true;
			PlayerPrefs.SetInt ("AccueilCarpet", 4);
		} else {
			tapis05.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilTapis06") == 2) {
			tapis06.enabled = true;
			PlayerPrefs.SetInt ("AccueilCarpet", 5);
		} else {
			tapis06.enabled = false;
		}
		// Syncs carpetOrder with the key, which Unlock then uses to choose the carpet key it marks
		// as applied.
		carpetOrder = PlayerPrefs.GetInt ("AccueilCarpet");
	}

	// Ground
	public void Ground () {
		// The floor index plus one is clamped to 0..14, and 14 wraps to 0, cycling fourteen floors
		// 0..13. Example: 13 steps to 14 and then 0.
		PlayerPrefs.SetInt ("AccueilGround", Mathf.Clamp (PlayerPrefs.GetInt ("AccueilGround") + 1, 0, 14));
		if (PlayerPrefs.GetInt ("AccueilGround") == 14) {
			PlayerPrefs.SetInt ("AccueilGround", 0);
		}
	}

	// Ground - OnPress
	public void GroundShow () {

		// Functions
		InitFurniture ();
		// With InitFurniture above, this restores every category except floors from their applied
		// keys, leaving AccueilGround at the stepped value.
		InitTv ();
		InitWall ();
		InitWindow ();
		InitCarpet ();
		InitCurtain ();

		// The browsed floor index comes from the key Ground advanced, not from any applied floor.
		groundOrder = PlayerPrefs.GetInt ("AccueilGround");
		// Every active UISprite under "Element - ground" is hidden before the switch enables one.
		ground = GameObject.Find ("Element - ground").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in ground) {
			sprite.enabled = false;
		}
		// Floor prices are 100, 200, then 400 rising by 200 per slot to 2600 at index 13. Example:
		// index 9 with AccueilSol10 at 0 shows "1800".
		switch (groundOrder) {
		case 0:
			sol01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol01") == 0) {
				price.text = "100";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 1:
			sol02.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol02") == 0) {
				price.text = "200";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol02") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 2:
			sol03.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol03") == 0) {
				price.text = "400";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol03") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 3:
			sol04.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol04") == 0) {
				price.text = "600";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol04") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 4:
			sol05.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol05") == 0) {
				price.text = "800";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol05") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 5:
			sol06.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol06") == 0) {
				price.text = "1000";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol06") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 6:
			sol07.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol07") == 0) {
				price.text = "1200";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol07") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 7:
			sol08.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol08") == 0) {
				price.text = "1400";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol08") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 8:
			sol09.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol09") == 0) {
				price.text = "1600";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol09") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 9:
			sol10.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol10") == 0) {
				price.text = "1800";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol10") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 10:
			sol11.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol11") == 0) {
				price.text = "2000";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol11") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 11:
			sol12.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol12") == 0) {
				price.text = "2200";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol12") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 12:
			sol13.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol13") == 0) {
				price.text = "2400";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol13") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 13:
			sol14.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilSol14") == 0) {
				price.text = "2600";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilSol14") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		}
	}

	// Init functions
	void InitGround () {
		// Outside DecoAccueil this skips the lookup, and only the floor sprites and AccueilGround
		// are updated.
		if (SceneManager.GetActiveScene ().name == "DecoAccueil") {
			button = GameObject.Find ("Sprite - Valid").GetComponent<UI2DSprite> ();
			price = GameObject.Find ("Price").GetComponent<UILabel>();
			price.text = "0";
		}
		// The fourteen floor keys are scanned in order; each one at 2 is shown and overwrites
		// AccueilGround, so Sol03 and Sol12 at 2 give index 11.
		if (PlayerPrefs.GetInt ("AccueilSol01") == 2) {
			sol01.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 0);
		} else {
			sol01.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilSol02") == 2) {
			sol02.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 1);
		} else {
			sol02.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilSol03") == 2) {
			sol03.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 2);
		} else {
			sol03.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilSol04") == 2) {
			sol04.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 3);
		} else {
			sol04.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilSol05") == 2) {
			sol05.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 4);
		} else {
			sol05.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilSol06") == 2) {
			sol06.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 5);
		} else {
			sol06.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilSol07") == 2) {
			sol07.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 6);
		} else {
			sol07.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilSol08") == 2) {
			sol08.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 7);
		} else {
			sol08.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilSol09") == 2) {
			sol09.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 8);
		} else {
			sol09.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilSol10") == 2) {
			sol10.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 9);
		} else {
			sol10.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilSol11") == 2) {
			sol11.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 10);
		} else {
			sol11.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilSol12") == 2) {
			sol12.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 11);
		} else {
			sol12.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilSol13") == 2) {
			sol13.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 12);
		} else {
			sol13.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilSol14") == 2) {
			sol14.enabled = true;
			PlayerPrefs.SetInt ("AccueilGround", 13);
		} else {
			sol14.enabled = false;
		}
		// groundOrder mirrors the key; with no floor applied it keeps the last stepped value while
		// every floor sprite is hidden.
		groundOrder = PlayerPrefs.GetInt ("AccueilGround");
	}

	// Curtain
	public void Curtain () {
		// The curtain index plus one is clamped to 0..7, and 7 wraps to 0, cycling seven curtains
		// 0..6.
		PlayerPrefs.SetInt ("AccueilCurtain", Mathf.Clamp (PlayerPrefs.GetInt ("AccueilCurtain") + 1, 0, 7));
		if (PlayerPrefs.GetInt ("AccueilCurtain") == 7) {
			PlayerPrefs.SetInt ("AccueilCurtain", 0);
		}
	}

	// Curtain - OnPress
	public void CurtainShow () {

		// Functions
		InitFurniture ();
		// With InitFurniture above, every category except curtains is restored, so AccueilCurtain
		// keeps the value stepped by Curtain.
		InitTv ();
		InitWall ();
		InitWindow ();
		InitCarpet ();
		InitGround ();

		// Takes the browsed curtain index from the key, since InitCurtain is not called in this
		// method.
		curtainOrder = PlayerPrefs.GetInt ("AccueilCurtain");
		// Hides all active UISprites under "Element - curtain", the parent's own included, so only
		// one curtain shows afterwards.
		curtain = GameObject.Find ("Element - curtain").GetComponentsInChildren<UISprite>();
		foreach (UISprite sprite in curtain) {
			sprite.enabled = false;
		}
		// Curtain prices are 100, 200, 400, 600, 800, 900 and 1200 for indices 0..6. Example:
		// index 5 with AccueilRideau06 at 0 shows "900"; after purchase the key is 2 and the
		// button shows valid.
		switch (curtainOrder) {
		case 0:
			rideau01.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilRideau01") == 0) {
				price.text = "100";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilRideau01") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 1:
			rideau02.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilRideau02") == 0) {
				price.text = "200";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilRideau02") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 2:
			rideau03.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilRideau03") == 0) {
				price.text = "400";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilRideau03") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 3:
			rideau04.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilRideau04") == 0) {
				price.text = "600";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilRideau04") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 4:
			rideau05.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilRideau05") == 0) {
				price.text = "800";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilRideau05") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 5:
			rideau06.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilRideau06") == 0) {
				price.text = "900";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilRideau06") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		case 6:
			rideau07.enabled = true;
			if (PlayerPrefs.GetInt ("AccueilRideau07") == 0) {
				price.text = "1200";
			} else {
				price.text = "0";
			}
			if (PlayerPrefs.GetInt ("AccueilRideau07") == 2) {
				button.sprite2D = valid;
			} else {
				button.sprite2D = nonValid;
			}
			break;
		}
	}

	// Init functions
	void InitCurtain () {
		// This is the last Init method; like the others, it refreshes the label and button only in
		// DecoAccueil and clears the price.
		if (SceneManager.GetActiveScene ().name == "DecoAccueil") {
			button = GameObject.Find ("Sprite - Valid").GetComponent<UI2DSprite> ();
			price = GameObject.Find ("Price").GetComponent<UILabel>();
			price.text = "0";
		}
		// Each curtain at state 2 is enabled and records its index, and the highest applied
		// curtain sets AccueilCurtain.
		if (PlayerPrefs.GetInt ("AccueilRideau01") == 2) {
			rideau01.enabled = true;
			PlayerPrefs.SetInt ("AccueilCurtain", 0);
		} else {
			rideau01.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilRideau02") == 2) {
			rideau02.enabled = true;
			PlayerPrefs.SetInt ("AccueilCurtain", 1);
		} else {
			rideau02.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilRideau03") == 2) {
			rideau03.enabled = true;
			PlayerPrefs.SetInt ("AccueilCurtain", 2);
		} else {
			rideau03.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilRideau04") == 2) {
			rideau04.enabled = true;
			PlayerPrefs.SetInt ("AccueilCurtain", 3);
		} else {
			rideau04.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilRideau05") == 2) {
			rideau05.enabled = true;
			PlayerPrefs.SetInt ("AccueilCurtain", 4);
		} else {
			rideau05.enabled = false;
		}
		if (PlayerPrefs.GetInt ("AccueilRideau06") == 2) {
			rideau06.enabled = true;
			PlayerPrefs.SetInt ("AccueilCurtain", 5);
		} else {
			rideau06.enabled = false;
		}
		// Slot 6 reads AccueilRideau07 and toggles the sprite found as "Rideau vide".
		if (PlayerPrefs.GetInt ("AccueilRideau07") == 2) {
			rideau07.enabled = true;
			PlayerPrefs.SetInt ("AccueilCurtain", 6);
		} else {
			rideau07.enabled = false;
		}
		// curtainOrder follows the key, so an Unlock right after Start marks the applied curtain
		// again, or the last browsed one if none was applied.
		curtainOrder = PlayerPrefs.GetInt ("AccueilCurtain");
	}
}
