/*
 * Turns items dropped into a cart container into purchases, paid for with a coin balance kept in
 * PlayerPrefs under "Coins". Start caches the scene objects it needs and sets a fixed UIWidget
 * depth on every object tagged "Food". Each frame, Update walks the cart's children and looks up
 * each child's name in a fixed price list. If the balance covers the price, it deducts the coins,
 * plays the sound and either increments a per-item "Count…" key or asks the BesoinsModifier for a
 * boost. If it doesn't, it activates every child of "Menu - Money" and destroys the item. A paid
 * child is renamed "Bought", which matches no branch, so each child is charged at most once.
 */
using UnityEngine;

public class MarketManager : MonoBehaviour {
	/// <summary>
	/// Container whose direct children are scanned every frame; anything placed under it with a
	/// known item name is charged on the next Update.
	/// </summary>
	GameObject caddie;
	/// <summary>
	/// Receives the BoostSleep, BoostJoy and BoostAll calls once those items have been paid for; it
	/// is not used for the food items.
	/// </summary>
	BesoinsModifier besoins;
	/// <summary>
	/// Every object tagged "Food" at Start time. It is only used to fill visibilityWidgets, index
	/// for index.
	/// </summary>
	GameObject[] visibility;
	/// <summary>
	/// Same length and order as visibility; slot i holds the UIWidget of visibility[i].
	/// </summary>
	UIWidget[] visibilityWidgets;
	/// <summary>
	/// Played once per successful purchase, never on a refusal.
	/// </summary>
	AudioSource son;
	    
	void Start ()
	{
		// An AudioSource is expected on this same GameObject; without one, son stays null and the
		// first successful purchase throws.
		son = GetComponent<AudioSource> ();
		// Needs an active object named "Instance" with a BesoinsModifier at Start. GameObject.Find
		// returns null otherwise, and GetComponent would throw here.
		besoins = GameObject.Find ("Instance").GetComponent<BesoinsModifier> ();
		caddie = GameObject.Find ("Container - Caddie");
		// FindGameObjectsWithTag returns only active objects and gives an empty array when none
		// match, in which case both loops below do nothing.
		visibility = GameObject.FindGameObjectsWithTag ("Food");
		visibilityWidgets = new UIWidget[visibility.Length];
		for (int i = 0; i < visibility.Length; i++) {
			// Each Food-tagged object is expected to carry a UIWidget; a missing one leaves a null
			// slot, which makes the depth assignment below throw.
			visibilityWidgets [i] = visibility [i].GetComponent<UIWidget> ();
		}
		foreach (UIWidget widget in visibilityWidgets) {
			// Every Food widget gets the same depth of 12, set once here and not changed anywhere
			// else in this class.
			widget.depth = 12;
		}

	}
		
	void Update ()
	{
		// The balance is re-read from PlayerPrefs for each child, so purchases in one frame stack.
		// Example: with 8 coins and a Lemon then a Straw in the cart, the Lemon leaves 5 and the
		// Straw (5 < 5 is false) leaves 0. Children with unknown names, including "Bought", are
		// skipped each frame.
		foreach (Transform item in caddie.transform) {
			// All item branches follow one pattern; only the name, the price and the count key
			// differ. Lemon, Water and Juice cost 3.
			if (item.name == "Lemon") {
				// The test is strictly less-than, so an exact balance still buys: 3 coins and a
				// Lemon give 0 coins. PlayerPrefs.GetInt returns 0 for a missing key, so a profile
				// with no "Coins" entry can buy nothing.
				if (PlayerPrefs.GetInt ("Coins") < 3) {
					// Looked up again on every refusal; GameObject.Find only finds active objects,
					// so "Menu - Money" itself must be active or the foreach below throws on null.
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						// Every direct child is activated; nothing in this class deactivates them
						// again.
						t.gameObject.SetActive (true);
					}
					// On a refusal the item leaves the cart and the balance and counts stay as
					// they were. Destroy is deferred to the end of the frame, so the loop keeps
					// iterating this frame's children safely.
					Destroy (item.gameObject);
				} else {
					// Success path: sound, count, deduction, then rename, all within the same
					// frame.
					son.Play ();
					// A missing count key reads as 0, so the first Lemon ever bought stores 1.
					PlayerPrefs.SetInt ("CountLemon", PlayerPrefs.GetInt ("CountLemon") + 1);
					// Example: 10 coins and a Lemon store 7.
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 3);
					// The rename is what stops a repeat charge. Without it, the same child would
					// match again next frame and be paid for every frame while it stays in the
					// cart.
					item.name = "Bought";
				}
			} else if (item.name == "Straw") {
				// Straw, Banana, Carrot, Ice, PanCake, Soda, MilkDrink, Sausage, FlatEgg, Fries
				// and Pasta all cost 5.
				if (PlayerPrefs.GetInt ("Coins") < 5) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountStraw", PlayerPrefs.GetInt ("CountStraw") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5);
					item.name = "Bought";
				}
			} else if (item.name == "Banana") {
				if (PlayerPrefs.GetInt ("Coins") < 5) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountBanana", PlayerPrefs.GetInt ("CountBanana") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5);
					item.name = "Bought";
				}
			} else if (item.name == "Carrot") {
				if (PlayerPrefs.GetInt ("Coins") < 5) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountCarrot", PlayerPrefs.GetInt ("CountCarrot") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5);
					item.name = "Bought";
				}
			} else if (item.name == "Pepper") {
				// Pepper, Tomato, Chocolate and Lava cost 8.
				if (PlayerPrefs.GetInt ("Coins") < 8) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountPepper", PlayerPrefs.GetInt ("CountPepper") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 8);
					item.name = "Bought";
				}
			} else if (item.name == "Tomato") {
				if (PlayerPrefs.GetInt ("Coins") < 8) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountTomato", PlayerPrefs.GetInt ("CountTomato") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 8);
					item.name = "Bought";
				}
			} else if (item.name == "Donuts") {
				// Donuts, Cotton, Fish, Meat, Chicken and HotDog cost 10.
				if (PlayerPrefs.GetInt ("Coins") < 10) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountDonuts", PlayerPrefs.GetInt ("CountDonuts") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 10);
					item.name = "Bought";
				}
			} else if (item.name == "Candy") {
				// Candy, Muffin, Bone, Ham, Pizza and Burger cost 15, the highest food price.
				if (PlayerPrefs.GetInt ("Coins") < 15) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountCandy", PlayerPrefs.GetInt ("CountCandy") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 15);
					item.name = "Bought";
				}
			} else if (item.name == "Cotton") {
				if (PlayerPrefs.GetInt ("Coins") < 10) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountCotton", PlayerPrefs.GetInt ("CountCotton") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 10);
					item.name = "Bought";
				}
			} else if (item.name == "Ice") {
				if (PlayerPrefs.GetInt ("Coins") < 5) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountIce", PlayerPrefs.GetInt ("CountIce") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5);
					item.name = "Bought";
				}
			} else if (item.name == "PanCake") {
				if (PlayerPrefs.GetInt ("Coins") < 5) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountPanCake", PlayerPrefs.GetInt ("CountPanCake") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5);
					item.name = "Bought";
				}
			} else if (item.name == "Muffin") {
				if (PlayerPrefs.GetInt ("Coins") < 15) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountMuffin", PlayerPrefs.GetInt ("CountMuffin") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 15);
					item.name = "Bought";
				}
			} else if (item.name == "Water") {
				// Same price as Lemon; with 2 coins a Water is refused and destroyed.
				if (PlayerPrefs.GetInt ("Coins") < 3) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountWater", PlayerPrefs.GetInt ("CountWater") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 3);
					item.name = "Bought";
				}
			} else if (item.name == "Soda") {
				if (PlayerPrefs.GetInt ("Coins") < 5) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountSoda", PlayerPrefs.GetInt ("CountSoda") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5);
					item.name = "Bought";
				}
			} else if (item.name == "Juice") {
				if (PlayerPrefs.GetInt ("Coins") < 3) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountJuice", PlayerPrefs.GetInt ("CountJuice") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 3);
					item.name = "Bought";
				}
			} else if (item.name == "MilkDrink") {
				if (PlayerPrefs.GetInt ("Coins") < 5) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountMilkDrink", PlayerPrefs.GetInt ("CountMilkDrink") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5);
					item.name = "Bought";
				}
			} else if (item.name == "Chocolate") {
				if (PlayerPrefs.GetInt ("Coins") < 8) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountChocolate", PlayerPrefs.GetInt ("CountChocolate") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 8);
					item.name = "Bought";
				}
			} else if (item.name == "Lava") {
				// Example: 7 coins and a Lava fail the test (7 < 8), so the item is destroyed and
				// the balance stays at 7.
				if (PlayerPrefs.GetInt ("Coins") < 8) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountLava", PlayerPrefs.GetInt ("CountLava") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 8);
					item.name = "Bought";
				}
			} else if (item.name == "Fish") {
				if (PlayerPrefs.GetInt ("Coins") < 10) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountFish", PlayerPrefs.GetInt ("CountFish") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 10);
					item.name = "Bought";
				}
			} else if (item.name == "Sausage") {
				if (PlayerPrefs.GetInt ("Coins") < 5) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountSausage", PlayerPrefs.GetInt ("CountSausage") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5);
					item.name = "Bought";
				}
			} else if (item.name == "Meat") {
				if (PlayerPrefs.GetInt ("Coins") < 10) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountMeat", PlayerPrefs.GetInt ("CountMeat") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 10);
					item.name = "Bought";
				}
			} else if (item.name == "FlatEgg") {
				if (PlayerPrefs.GetInt ("Coins") < 5) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountFlatEgg", PlayerPrefs.GetInt ("CountFlatEgg") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5);
					item.name = "Bought";
				}
			} else if (item.name == "Bone") {
				// Example: 20 coins and a Bone pass (20 < 15 is false) and leave 5.
				if (PlayerPrefs.GetInt ("Coins") < 15) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountBone", PlayerPrefs.GetInt ("CountBone") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 15);
					item.name = "Bought";
				}
			} else if (item.name == "Ham") {
				if (PlayerPrefs.GetInt ("Coins") < 15) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountHam", PlayerPrefs.GetInt ("CountHam") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 15);
					item.name = "Bought";
				}
			} else if (item.name == "Pizza") {
				if (PlayerPrefs.GetInt ("Coins") < 15) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountPizza", PlayerPrefs.GetInt ("CountPizza") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 15);
					item.name = "Bought";
				}
			} else if (item.name == "Burger") {
				if (PlayerPrefs.GetInt ("Coins") < 15) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountBurger", PlayerPrefs.GetInt ("CountBurger") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 15);
					item.name = "Bought";
				}
			} else if (item.name == "Fries") {
				if (PlayerPrefs.GetInt ("Coins") < 5) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountFries", PlayerPrefs.GetInt ("CountFries") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5);
					item.name = "Bought";
				}
			} else if (item.name == "Chicken") {
				if (PlayerPrefs.GetInt ("Coins") < 10) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountChicken", PlayerPrefs.GetInt ("CountChicken") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 10);
					item.name = "Bought";
				}
			} else if (item.name == "HotDog") {
				if (PlayerPrefs.GetInt ("Coins") < 10) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountHotDog", PlayerPrefs.GetInt ("CountHotDog") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 10);
					item.name = "Bought";
				}
			} else if (item.name == "Pasta") {
				if (PlayerPrefs.GetInt ("Coins") < 5) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("CountPasta", PlayerPrefs.GetInt ("CountPasta") + 1);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5);
					item.name = "Bought";
				}
			} else if (item.name == "BoostSleep") {
				// Boost items cost far more than food (125, 50 and 250) and keep no per-item count
				// key.
				if (PlayerPrefs.GetInt ("Coins") < 125) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					// Coins are deducted before the boost is requested; what the boost changes is
					// decided by BesoinsModifier.
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 125);
					besoins.BoostSleep ();
					item.name = "Bought";
				}
			} else if (item.name == "BoostJoy") {
				// Example: 60 coins and a BoostJoy leave 10.
				if (PlayerPrefs.GetInt ("Coins") < 50) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 50);
					besoins.BoostJoy ();
					item.name = "Bought";
				}
			} else if (item.name == "BoostAll") {
				// Example: 249 coins are one short, so the BoostAll is destroyed and nothing is
				// deducted.
				if (PlayerPrefs.GetInt ("Coins") < 250) {
					GameObject menuMoney = GameObject.Find ("Menu - Money");
					foreach (Transform t in menuMoney.transform) {
						t.gameObject.SetActive (true);
					}
					Destroy (item.gameObject);
				} else {
					son.Play ();
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 250);
					// Called once per BoostAll child. Two such children bought in the same frame
					// with 500 coins call it twice and leave 0.
					besoins.BoostAll ();
					// As with the food items, the rename keeps this child from being charged and
					// boosted again on later frames.
					item.name = "Bought";
				}
			}
		}
	}
}
