/*
 * Keeps a grid of food icons in step with per-food counts saved in PlayerPrefs, and consumes any
 * objects found under the Container - Arthur object. Start looks up the scene objects once by
 * name. Update then runs each frame in a fixed order: it spawns or removes one clone per food kind
 * under the grid, rescales the grid's children, shows or hides the market panel depending on
 * whether the grid is empty, and finally runs the feeding passes. The PlayerPrefs count keys are
 * the shared state: feeding lowers them, and the next frame's sync reads them to decide which
 * icons exist.
 */
using UnityEngine;

public class FoodManager : MonoBehaviour
{

	/// <summary>
	/// Parent whose children are consumed by the feeding passes in Update; its Collider is switched
	/// on or off every frame by the bar check.
	/// </summary>
	private GameObject arthur;
	/// <summary>
	/// The Grid object; every spawned icon is parented to its transform, and the scale pass walks
	/// its children.
	/// </summary>
	private GameObject food;
	/// <summary>
	/// Only used in Start, where its local position is set once.
	/// </summary>
	private GameObject drag;
	/// <summary>
	/// Gets one foodMult assignment and one BarHungerAdd call for each item matched in the feeding
	/// passes.
	/// </summary>
	private BesoinsModifier besoins;
	/// <summary>
	/// Taken from the same object as food, so grid.transform and food.transform are the same
	/// transform and its childCount is the number of icons.
	/// </summary>
	private UIGrid grid;	
	
	private GameObject cake01;
	private GameObject cake02;
	private GameObject cake03;
	private GameObject cake04;
	private GameObject cake05;
	
	private GameObject lemon;
	private GameObject straw;
	private GameObject banana;
	private GameObject carrot;
	private GameObject pepper;
	private GameObject tomato;
	private GameObject donuts;
	private GameObject candy;
	private GameObject cotton;
	private GameObject ice;
	private GameObject panCake;
	private GameObject muffin;
	private GameObject water;
	private GameObject soda;
	private GameObject juice;
	private GameObject milkDrink;
	private GameObject chocolate;
	private GameObject lava;
	private GameObject fish;
	private GameObject sausage;
	private GameObject meat;
	private GameObject flatEgg;
	private GameObject bone;
	private GameObject ham;
	private GameObject pizza;
	private GameObject burger;
	private GameObject fries;
	private GameObject chicken;
	private GameObject hotDog;
	private GameObject pasta;
	private GameObject boostSleep;
	private GameObject boostAll;
	private GameObject boostJoy;
	private GameObject boostCoins;
	
	/// <summary>
	/// Hunger tiers run from 0.1 up to 0.35 in steps of 0.05. Several foods share a tier. For
	/// example Pepper, Tomato, Chocolate, Lava and the cakes all use foodMulT03 = 0.2.
	/// </summary>
	private float foodMulT01 = 0.1f;
	/// <summary>
	/// Used by Straw, Banana, Soda and MilkDrink; the 0.1 tier above is used by Lemon, Carrot,
	/// Water and Juice.
	/// </summary>
	private float foodMulT02 = 0.15f;
	private float foodMulT03 = 0.2f;
	/// <summary>
	/// Used by Ice, PanCake, Sausage, FlatEgg, Fries and Pasta.
	/// </summary>
	private float foodMulT04 = 0.25f;
	/// <summary>
	/// Used by Donuts, Cotton, Fish, Meat, Chicken and HotDog.
	/// </summary>
	private float foodMulT05 = 0.3f;
	/// <summary>
	/// Used by Candy, Muffin, Bone, Ham, Pizza and Burger; no food here gets a higher value, and
	/// the Boost items get no tier.
	/// </summary>
	private float foodMulT06 = 0.35f;
	
	/// <summary>
	/// The scene needs active objects named Instance (with BesoinsModifier), Container - Arthur
	/// (with a Collider), DragDrop and Grid (with UIGrid). GameObject.Find returns null for a
	/// missing or inactive object, and the member access that follows would then throw.
	/// </summary>
	void  Start ()
	{
		besoins = GameObject.Find("Instance").GetComponent<BesoinsModifier>();
		arthur = GameObject.Find("Container - Arthur");
		drag = GameObject.Find ("DragDrop");
		food = GameObject.Find ("Grid");
		grid = food.GetComponent <UIGrid>();
		drag.transform.localPosition = new Vector3(100,400,-800);
		
	}
	
	/// <summary>
	/// Step order matters within a frame. Clones created by the sync are already children when the
	/// scale pass and the child count run. Clones destroyed by the sync still count until the frame
	/// ends.
	/// </summary>
	void  Update ()
	{
		
		// Every food block follows one rule. A nonzero count keeps exactly one clone alive, found
		// by the "(Clone)" suffix that Instantiate adds to the prefab name. A zero count removes
		// that clone. GetInt returns 0 for a key never saved, so a food with no stored count gets
		// no icon. Example: CountLemon = 3 with no active Lemon(Clone) spawns one icon, and no
		// second one is made while it exists, however high the count.
		if(PlayerPrefs.GetInt("CountLemon") != 0){
			
			// GameObject.Find searches the whole scene for active objects by name, so an active
			// Lemon clone anywhere, including under Container - Arthur, stops a respawn here; an
			// inactive one does not.
			if(GameObject.Find("Lemon(Clone)") == null){
				// Resources.Load needs a prefab named Lemon in a Resources folder; if loading
				// fails the as-cast yields null and setting its parent throws.
				GameObject aLemon = Instantiate(Resources.Load("Lemon")) as GameObject;
				// Parenting to the grid is what makes the icon count toward
				// grid.transform.childCount below.
				aLemon.transform.parent = food.transform;
			}
		}
		else{
			// Find returns only the first active match, so if two clones with this name existed,
			// one would be removed per frame.
			if(GameObject.Find("Lemon(Clone)") != null){
				Destroy (GameObject.Find("Lemon(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountStraw") != 0){
			
			if(GameObject.Find("Straw(Clone)") == null){
				GameObject aStraw = Instantiate(Resources.Load("Straw")) as GameObject;
				aStraw.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Straw(Clone)") != null){
				Destroy (GameObject.Find("Straw(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountBanana") != 0){
			
			if(GameObject.Find("Banana(Clone)") == null){
				GameObject aBanana = Instantiate(Resources.Load("Banana")) as GameObject;
				aBanana.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Banana(Clone)") != null){
				Destroy (GameObject.Find("Banana(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountCarrot") != 0){
			
			if(GameObject.Find("Carrot(Clone)") == null){
				GameObject aCarrot = Instantiate(Resources.Load("Carrot")) as GameObject;
				aCarrot.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Carrot(Clone)") != null){
				Destroy (GameObject.Find("Carrot(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountPepper") != 0){
			
			if(GameObject.Find("Pepper(Clone)") == null){
				GameObject aPepper = Instantiate(Resources.Load("Pepper")) as GameObject;
				aPepper.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Pepper(Clone)") != null){
				Destroy (GameObject.Find("Pepper(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountTomato") != 0){
			
			if(GameObject.Find("Tomato(Clone)") == null){
				GameObject aTomato = Instantiate(Resources.Load("Tomato")) as GameObject;
				aTomato.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Tomato(Clone)") != null){
				Destroy (GameObject.Find("Tomato(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountDonuts") != 0){
			
			if(GameObject.Find("Donuts(Clone)") == null){
				GameObject aDonut = Instantiate(Resources.Load("Donuts")) as GameObject;
				aDonut.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Donuts(Clone)") != null){
				Destroy (GameObject.Find("Donuts(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountCandy") != 0){
			
			if(GameObject.Find("Candy(Clone)") == null){
				GameObject aCandy = Instantiate(Resources.Load("Candy")) as GameObject;
				aCandy.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Candy(Clone)") != null){
				Destroy (GameObject.Find("Candy(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountCotton") != 0){
			
			if(GameObject.Find("Cotton(Clone)") == null){
				GameObject aCotton = Instantiate(Resources.Load("Cotton")) as GameObject;
				aCotton.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Cotton(Clone)") != null){
				Destroy (GameObject.Find("Cotton(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountIce") != 0){
			
			if(GameObject.Find("Ice(Clone)") == null){
				GameObject aIce = Instantiate(Resources.Load("Ice")) as GameObject;
				aIce.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Ice(Clone)") != null){
				Destroy (GameObject.Find("Ice(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountPanCake") != 0){
			
			if(GameObject.Find("PanCake(Clone)") == null){
				GameObject aPanCake = Instantiate(Resources.Load("PanCake")) as GameObject;
				aPanCake.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("PanCake(Clone)") != null){
				Destroy (GameObject.Find("PanCake(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountMuffin") != 0){
			
			if(GameObject.Find("Muffin(Clone)") == null){
				GameObject aMuffin = Instantiate(Resources.Load("Muffin")) as GameObject;
				aMuffin.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Muffin(Clone)") != null){
				Destroy (GameObject.Find("Muffin(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountWater") != 0){
			
			if(GameObject.Find("Water(Clone)") == null){
				GameObject aWater = Instantiate(Resources.Load("Water")) as GameObject;
				aWater.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Water(Clone)") != null){
				Destroy (GameObject.Find("Water(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountSoda") != 0){
			
			if(GameObject.Find("Soda(Clone)") == null){
				GameObject aSoda = Instantiate(Resources.Load("Soda")) as GameObject;
				aSoda.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Soda(Clone)") != null){
				Destroy (GameObject.Find("Soda(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountJuice") != 0){
			
			if(GameObject.Find("Juice(Clone)") == null){
				GameObject aJuice = Instantiate(Resources.Load("Juice")) as GameObject;
				aJuice.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Juice(Clone)") != null){
				Destroy (GameObject.Find("Juice(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountMilkDrink") != 0){
			
			if(GameObject.Find("MilkDrink(Clone)") == null){
				GameObject aMilkDrink = Instantiate(Resources.Load("MilkDrink")) as GameObject;
				aMilkDrink.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("MilkDrink(Clone)") != null){
				Destroy (GameObject.Find("MilkDrink(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountChocolate") != 0){
			
			if(GameObject.Find("Chocolate(Clone)") == null){
				GameObject aChocolate = Instantiate(Resources.Load("Chocolate")) as GameObject;
				aChocolate.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Chocolate(Clone)") != null){
				Destroy (GameObject.Find("Chocolate(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountLava") != 0){
			
			if(GameObject.Find("Lava(Clone)") == null){
				GameObject aLava = Instantiate(Resources.Load("Lava")) as GameObject;
				aLava.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Lava(Clone)") != null){
				Destroy (GameObject.Find("Lava(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountFish") != 0){
			
			if(GameObject.Find("Fish(Clone)") == null){
				GameObject aFish = Instantiate(Resources.Load("Fish")) as GameObject;
				aFish.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Fish(Clone)") != null){
				Destroy (GameObject.Find("Fish(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountSausage") != 0){
			
			if(GameObject.Find("Sausage(Clone)") == null){
				GameObject aSausage = Instantiate(Resources.Load("Sausage")) as GameObject;
				aSausage.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Sausage(Clone)") != null){
				Destroy (GameObject.Find("Sausage(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountMeat") != 0){
			
			if(GameObject.Find("Meat(Clone)") == null){
				GameObject aMeat = Instantiate(Resources.Load("Meat")) as GameObject;
				aMeat.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Meat(Clone)") != null){
				Destroy (GameObject.Find("Meat(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountFlatEgg") != 0){
			
			if(GameObject.Find("FlatEgg(Clone)") == null){
				GameObject aFlatEgg = Instantiate(Resources.Load("FlatEgg")) as GameObject;
				aFlatEgg.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("FlatEgg(Clone)") != null){
				Destroy (GameObject.Find("FlatEgg(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountBone") != 0){
			
			if(GameObject.Find("Bone(Clone)") == null){
				GameObject aBone = Instantiate(Resources.Load("Bone")) as GameObject;
				aBone.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Bone(Clone)") != null){
				Destroy (GameObject.Find("Bone(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountHam") != 0){
			
			if(GameObject.Find("Ham(Clone)") == null){
				GameObject aHam = Instantiate(Resources.Load("Ham")) as GameObject;
				aHam.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Ham(Clone)") != null){
				Destroy (GameObject.Find("Ham(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountPizza") != 0){
			
			if(GameObject.Find("Pizza(Clone)") == null){
				GameObject aPizza = Instantiate(Resources.Load("Pizza")) as GameObject;
				aPizza.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Pizza(Clone)") != null){
				Destroy (GameObject.Find("Pizza(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountBurger") != 0){
			
			if(GameObject.Find("Burger(Clone)") == null){
				GameObject aBurger = Instantiate(Resources.Load("Burger")) as GameObject;
				aBurger.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Burger(Clone)") != null){
				Destroy (GameObject.Find("Burger(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountFries") != 0){
			
			if(GameObject.Find("Fries(Clone)") == null){
				GameObject aFries = Instantiate(Resources.Load("Fries")) as GameObject;
				aFries.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Fries(Clone)") != null){
				Destroy (GameObject.Find("Fries(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountChicken") != 0){
			
			if(GameObject.Find("Chicken(Clone)") == null){
				GameObject aChicken = Instantiate(Resources.Load("Chicken")) as GameObject;
				aChicken.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Chicken(Clone)") != null){
				Destroy (GameObject.Find("Chicken(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountHotDog") != 0){
			
			if(GameObject.Find("HotDog(Clone)") == null){
				GameObject aHotDog = Instantiate(Resources.Load("HotDog")) as GameObject;
				aHotDog.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("HotDog(Clone)") != null){
				Destroy (GameObject.Find("HotDog(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountPasta") != 0){
			
			if(GameObject.Find("Pasta(Clone)") == null){
				GameObject aPasta = Instantiate(Resources.Load("Pasta")) as GameObject;
				aPasta.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("Pasta(Clone)") != null){
				Destroy (GameObject.Find("Pasta(Clone)").gameObject);
			}
		}
		
		// Boost items are spawned from their own counts like the foods, but the feeding pass has
		// no case for them. A boost under Container - Arthur is destroyed there without its count
		// changing, so the next frame's sync spawns a new icon while the count stays nonzero.
		if(PlayerPrefs.GetInt("CountBoostAll") != 0){
			
			if(GameObject.Find("BoostAll(Clone)") == null){
				GameObject aBoostAll = Instantiate(Resources.Load("BoostAll")) as GameObject;
				aBoostAll.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("BoostAll(Clone)") != null){
				Destroy (GameObject.Find("BoostAll(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountBoostJoy") != 0){
			
			if(GameObject.Find("BoostJoy(Clone)") == null){
				GameObject aBoostJoy = Instantiate(Resources.Load("BoostJoy")) as GameObject;
				aBoostJoy.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("BoostJoy(Clone)") != null){
				Destroy (GameObject.Find("BoostJoy(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountBoostSleep") != 0){
			
			if(GameObject.Find("BoostSleep(Clone)") == null){
				GameObject aBoostSleep = Instantiate(Resources.Load("BoostSleep")) as GameObject;
				aBoostSleep.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("BoostSleep(Clone)") != null){
				Destroy (GameObject.Find("BoostSleep(Clone)").gameObject);
			}
		}
		
		if(PlayerPrefs.GetInt("CountBoostCoins") != 0){
			
			if(GameObject.Find("BoostCoins(Clone)") == null){
				GameObject aBoostCoins = Instantiate(Resources.Load("BoostCoins")) as GameObject;
				aBoostCoins.transform.parent = food.transform;
			}
		}
		else{
			if(GameObject.Find("BoostCoins(Clone)") != null){
				Destroy (GameObject.Find("BoostCoins(Clone)").gameObject);
			}
		}
		
		// Cooked cakes, Cake01 to Cake05, are synced the same way.
		for(int n = 1; n <= 5; n++){
			// Concatenating the literal "0" with n builds the keys CountCake01 to CountCake05 and
			// the prefab names Cake01 to Cake05, which holds only while n stays a single digit.
			if(PlayerPrefs.GetInt("CountCake0" + n) != 0){
				if(GameObject.Find("Cake0" + n + "(Clone)") == null){
					GameObject aCake = Instantiate(Resources.Load("Cake0" + n)) as GameObject;
					aCake.transform.parent = food.transform;
				}
			}
			else{
				if(GameObject.Find("Cake0" + n + "(Clone)") != null){
					Destroy (GameObject.Find("Cake0" + n + "(Clone)").gameObject);
				}
			}
		}
		
		
		// Scale is set again on every frame, so icons created in this frame also get it.
		foreach (Transform child in food.transform){
			// Every child of the grid gets scale 2, including any child not spawned by this class.
			child.localScale = new Vector3(2,2,2);
		}
		
		
		// Set true on every frame; nothing in this class sets it false.
		grid.enabled = true;
			
		// The grid is empty only once every count is zero and the destroyed clones are gone.
		// Destroy takes effect at the end of the frame, so when the last count drops to zero the
		// panel stays hidden for that frame and appears on the next.
		if(grid.transform.childCount == 0){
			// Looked up by name each frame; every direct child of Menu - MarketVis follows the
			// grid state, not the panel object itself.
			GameObject marketVis = GameObject.Find("Menu - MarketVis");
			foreach(Transform child in marketVis.transform){
				child.gameObject.SetActive(true);	
			}
		}else{
			GameObject marketVis = GameObject.Find("Menu - MarketVis");
			foreach(Transform child in marketVis.transform){
				child.gameObject.SetActive(false);	
			}
		}
		
		// Feeding is allowed only while BarHunger is below 0.95 and both BarToilet and BarSleep
		// are above 0.30, with strict bounds. Example: hunger 0.5, toilet 0.31 and sleep 0.8 allow
		// it, while toilet at exactly 0.30 does not. GetFloat returns 0 for missing keys, so
		// feeding stays off until toilet and sleep values are saved.
		if(PlayerPrefs.GetFloat("BarHunger") < 0.95f && PlayerPrefs.GetFloat("BarToilet") > 0.30f &&  PlayerPrefs.GetFloat("BarSleep") > 0.30f){
			arthur.GetComponent <Collider>().enabled = true;
			// This pass has to come before the second one. The second loop calls Destroy on every
			// child, and because Destroy is deferred the cake clones are still present when this
			// loop visits them.
			foreach (Transform stuff in arthur.transform){
				
				// Cakes use the foodMulT03 tier. They are matched in their own pass over Arthur's
				// children, which runs before the tiered foods.
				if (stuff.name == "Cake01(Clone)"){
					// The count drops by one and stays in 0..10. For example, 3 becomes 2, 0 stays
					// 0 instead of -1, and a stored 12 becomes 10, not 11.
					PlayerPrefs.SetInt("CountCake01", Mathf.Clamp(PlayerPrefs.GetInt("CountCake01") - 1, 0, 10));
					// foodMult is assigned right before every BarHungerAdd call in this method.
					// With several items under Container - Arthur, the calls run one after
					// another, each with the tier of the item just matched.
					besoins.foodMult = foodMulT03;
					besoins.BarHungerAdd();
					
				}else if (stuff.name == "Cake02(Clone)"){
					PlayerPrefs.SetInt("CountCake02", Mathf.Clamp(PlayerPrefs.GetInt("CountCake02") - 1, 0, 10));
					besoins.foodMult = foodMulT03;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Cake03(Clone)"){
					PlayerPrefs.SetInt("CountCake03", Mathf.Clamp(PlayerPrefs.GetInt("CountCake03") - 1, 0, 10));
					besoins.foodMult = foodMulT03;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Cake04(Clone)"){
					PlayerPrefs.SetInt("CountCake04", Mathf.Clamp(PlayerPrefs.GetInt("CountCake04") - 1, 0, 10));
					besoins.foodMult = foodMulT03;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Cake05(Clone)"){
					PlayerPrefs.SetInt("CountCake05", Mathf.Clamp(PlayerPrefs.GetInt("CountCake05") - 1, 0, 10));
					besoins.foodMult = foodMulT03;
					besoins.BarHungerAdd();
					
				}
				
			}
			
			// Each child matches at most one name. Unmatched children, such as the cake clones
			// handled above and any boost, still reach the Destroy at the end of the loop body.
			foreach (Transform stuff in arthur.transform){
				
				if (stuff.name == "Lemon(Clone)"){
					PlayerPrefs.SetInt("CountLemon", Mathf.Clamp(PlayerPrefs.GetInt("CountLemon") - 1, 0, 10));
					besoins.foodMult = foodMulT01;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Straw(Clone)"){
					PlayerPrefs.SetInt("CountStraw", Mathf.Clamp(PlayerPrefs.GetInt("CountStraw") - 1, 0, 10));
					besoins.foodMult = foodMulT02;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Banana(Clone)"){
					PlayerPrefs.SetInt("CountBanana", Mathf.Clamp(PlayerPrefs.GetInt("CountBanana") - 1, 0, 10));
					besoins.foodMult = foodMulT02;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Carrot(Clone)"){
					PlayerPrefs.SetInt("CountCarrot", Mathf.Clamp(PlayerPrefs.GetInt("CountCarrot") - 1, 0, 10));
					besoins.foodMult = foodMulT01;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Pepper(Clone)"){
					PlayerPrefs.SetInt("CountPepper", Mathf.Clamp(PlayerPrefs.GetInt("CountPepper") - 1, 0, 10));
					besoins.foodMult = foodMulT03;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Tomato(Clone)"){
					PlayerPrefs.SetInt("CountTomato", Mathf.Clamp(PlayerPrefs.GetInt("CountTomato") - 1, 0, 10));
					besoins.foodMult = foodMulT03;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Donuts(Clone)"){
					PlayerPrefs.SetInt("CountDonuts", Mathf.Clamp(PlayerPrefs.GetInt("CountDonuts") - 1, 0, 10));
					besoins.foodMult = foodMulT05;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Candy(Clone)"){
					PlayerPrefs.SetInt("CountCandy", Mathf.Clamp(PlayerPrefs.GetInt("CountCandy") - 1, 0, 10));
					besoins.foodMult = foodMulT06;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Cotton(Clone)"){
					PlayerPrefs.SetInt("CountCotton", Mathf.Clamp(PlayerPrefs.GetInt("CountCotton") - 1, 0, 10));
					besoins.foodMult = foodMulT05;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Ice(Clone)"){
					PlayerPrefs.SetInt("CountIce", Mathf.Clamp(PlayerPrefs.GetInt("CountIce") - 1, 0, 10));
					besoins.foodMult = foodMulT04;
					besoins.BarHungerAdd();
				}else if (stuff.name == "PanCake(Clone)"){
					PlayerPrefs.SetInt("CountPanCake", Mathf.Clamp(PlayerPrefs.GetInt("CountPanCake") - 1, 0, 10));
					besoins.foodMult = foodMulT04;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Muffin(Clone)"){
					PlayerPrefs.SetInt("CountMuffin", Mathf.Clamp(PlayerPrefs.GetInt("CountMuffin") - 1, 0, 10));
					besoins.foodMult = foodMulT06;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Water(Clone)"){
					PlayerPrefs.SetInt("CountWater", Mathf.Clamp(PlayerPrefs.GetInt("CountWater") - 1, 0, 10));
					besoins.foodMult = foodMulT01;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Soda(Clone)"){
					PlayerPrefs.SetInt("CountSoda", Mathf.Clamp(PlayerPrefs.GetInt("CountSoda") - 1, 0, 10));
					besoins.foodMult = foodMulT02;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Juice(Clone)"){
					PlayerPrefs.SetInt("CountJuice", Mathf.Clamp(PlayerPrefs.GetInt("CountJuice") - 1, 0, 10));
					besoins.foodMult = foodMulT01;
					besoins.BarHungerAdd();
				}else if (stuff.name == "MilkDrink(Clone)"){
					PlayerPrefs.SetInt("CountMilkDrink", Mathf.Clamp(PlayerPrefs.GetInt("CountMilkDrink") - 1, 0, 10));
					besoins.foodMult = foodMulT02;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Chocolate(Clone)"){
					PlayerPrefs.SetInt("CountChocolate", Mathf.Clamp(PlayerPrefs.GetInt("CountChocolate") - 1, 0, 10));
					besoins.foodMult = foodMulT03;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Lava(Clone)"){
					PlayerPrefs.SetInt("CountLava", Mathf.Clamp(PlayerPrefs.GetInt("CountLava") - 1, 0, 10));
					besoins.foodMult = foodMulT03;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Fish(Clone)"){
					PlayerPrefs.SetInt("CountFish", Mathf.Clamp(PlayerPrefs.GetInt("CountFish") - 1, 0, 10));
					besoins.foodMult = foodMulT05;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Sausage(Clone)"){
					PlayerPrefs.SetInt("CountSausage", Mathf.Clamp(PlayerPrefs.GetInt("CountSausage") - 1, 0, 10));
					besoins.foodMult = foodMulT04;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Meat(Clone)"){
					PlayerPrefs.SetInt("CountMeat", Mathf.Clamp(PlayerPrefs.GetInt("CountMeat") - 1, 0, 10));
					besoins.foodMult = foodMulT05;
					besoins.BarHungerAdd();
				}else if (stuff.name == "FlatEgg(Clone)"){
					PlayerPrefs.SetInt("CountFlatEgg", Mathf.Clamp(PlayerPrefs.GetInt("CountFlatEgg") - 1, 0, 10));
					besoins.foodMult = foodMulT04;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Bone(Clone)"){
					PlayerPrefs.SetInt("CountBone", Mathf.Clamp(PlayerPrefs.GetInt("CountBone") - 1, 0, 10));
					besoins.foodMult = foodMulT06;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Ham(Clone)"){
					PlayerPrefs.SetInt("CountHam", Mathf.Clamp(PlayerPrefs.GetInt("CountHam") - 1, 0, 10));
					besoins.foodMult = foodMulT06;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Pizza(Clone)"){
					PlayerPrefs.SetInt("CountPizza", Mathf.Clamp(PlayerPrefs.GetInt("CountPizza") - 1, 0, 10));
					besoins.foodMult = foodMulT06;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Burger(Clone)"){
					PlayerPrefs.SetInt("CountBurger", Mathf.Clamp(PlayerPrefs.GetInt("CountBurger") - 1, 0, 10));
					besoins.foodMult =foodMulT06;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Fries(Clone)"){
					PlayerPrefs.SetInt("CountFries", Mathf.Clamp(PlayerPrefs.GetInt("CountFries") - 1, 0, 10));
					besoins.foodMult =foodMulT04;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Chicken(Clone)"){
					PlayerPrefs.SetInt("CountChicken", Mathf.Clamp(PlayerPrefs.GetInt("CountChicken") - 1, 0, 10));
					besoins.foodMult = foodMulT05;
					besoins.BarHungerAdd();
				}else if (stuff.name == "HotDog(Clone)"){
					PlayerPrefs.SetInt("CountHotDog", Mathf.Clamp(PlayerPrefs.GetInt("CountHotDog") - 1, 0, 10));
					besoins.foodMult =foodMulT05;
					besoins.BarHungerAdd();
				}else if (stuff.name == "Pasta(Clone)"){
					PlayerPrefs.SetInt("CountPasta", Mathf.Clamp(PlayerPrefs.GetInt("CountPasta") - 1, 0, 10));
					besoins.foodMult =foodMulT04;
					besoins.BarHungerAdd();
				}
				
				// Runs for every child of Container - Arthur, matched or not. Unity delays the
				// removal until the end of the frame, so destroying children while the foreach
				// walks arthur.transform does not skip any of them.
				Destroy (stuff.gameObject);
			}
		}else{
			// While the bars block feeding, the collider is off and both passes are skipped.
			// Children already under Container - Arthur stay there, uncounted, until the check
			// passes again.
			arthur.GetComponent <Collider>().enabled = false;	
		}
		
	}
}
