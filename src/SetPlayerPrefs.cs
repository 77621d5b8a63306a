/*
 * Seeds the saved game state in PlayerPrefs when the object wakes, using two independent guards
 * checked in order. The first writes score and purchase keys only when BlockScore is absent. The
 * second writes the large set of pet stats, wardrobe, room decor, food counts and high scores only
 * while FirstLaunch reads 0. This class never writes FirstLaunch, and GetInt returns 0 for a
 * missing key, so a fresh install rewrites the whole default set, and so does every later Awake
 * while that value is still 0. Once it is nonzero, the defaults are skipped and the Accueil scene
 * is loaded instead.
 */
using UnityEngine;
using System;

using UnityEngine.SceneManagement;

public class SetPlayerPrefs : MonoBehaviour {
	
	// Use this for initialization
	void Awake () 
	{
		// BlockScore alone decides for the whole group: if that key exists, none of the nine keys
		// below is written. A save that holds BlockScore but is missing another key of the group
		// is left without it, and readers then get their own default.
		if ( ! PlayerPrefs.HasKey("BlockScore") )
		{
			// The six game scores are stored as floats; PlayerPrefs keeps the type per key, and
			// reading one with GetInt yields the getter's default instead of the stored value.
			PlayerPrefs.SetFloat ("BlockScore",0f);
			PlayerPrefs.SetFloat ("ClimbScore",0f);
			PlayerPrefs.SetFloat ("JumpScore",0f);
			PlayerPrefs.SetFloat ("TapScore",0f);
			PlayerPrefs.SetFloat ("FlapScore",0f);
			PlayerPrefs.SetFloat ("MemoScore",0f);
			// These purchase and gift flags, like the scores above, sit outside the FirstLaunch
			// branch, so rewriting the defaults below never resets them.
			PlayerPrefs.SetInt("FBIAP",0);
			PlayerPrefs.SetInt("NoAds",0);
			PlayerPrefs.SetInt("AlertsGift",0);
	    }
		
		if (PlayerPrefs.GetInt ("FirstLaunch") == 0) {
			// Stores the current local time as the decimal text of DateTime.ToBinary, a 64-bit
			// value that also keeps the DateTimeKind; parsing it with long.Parse and passing it to
			// DateTime.FromBinary restores the same instant. It is kept as a string because
			// PlayerPrefs has no 64-bit integer type.
			PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetFloat ("TimeDiff",0f);
			PlayerPrefs.SetInt ("TutoFood",0);
			PlayerPrefs.SetInt ("TutoSleep",0);
			PlayerPrefs.SetInt ("TutoToilet",0);
			PlayerPrefs.SetInt ("Ad",0);
			PlayerPrefs.SetInt ("Launched",0);
			
			PlayerPrefs.SetInt("Mute",1); // Music on/off
		
			PlayerPrefs.SetInt ("LevelModifier",0); //Level Experience
			PlayerPrefs.SetInt ("Level",0); //Level Experience
			// Age starts at 1 while Level and LevelModifier above start at 0; the pet also gets
			// 100 coins and a fixed default name.
			PlayerPrefs.SetInt ("Age",1);
			PlayerPrefs.SetInt ("Coins",100);
			PlayerPrefs.SetString ("Name","Arthur");
			// Joy, Toilet and Sleep bars start at 0.95 and Hunger at 0, all as floats.
			PlayerPrefs.SetFloat ("BarJoy",0.95f);
			PlayerPrefs.SetFloat ("BarHunger",0f);
			PlayerPrefs.SetFloat ("BarToilet",0.95f);
			PlayerPrefs.SetFloat ("BarSleep",0.95f);
			// Each bar has a Plus and a Min float alongside it; all eight start at 0.
			PlayerPrefs.SetFloat ("PlusJoy",0f);
			PlayerPrefs.SetFloat ("PlusHunger",0f);
			PlayerPrefs.SetFloat ("PlusToilet",0f);
			PlayerPrefs.SetFloat ("PlusSleep",0f);
			PlayerPrefs.SetFloat ("MinJoy",0f);
			PlayerPrefs.SetFloat ("MinHunger",0f);
			PlayerPrefs.SetFloat ("MinToilet",0f);
			PlayerPrefs.SetFloat ("MinSleep",0f);


			// 0 = not selected, 1 = not purchased, 2 = purchased and selected
			PlayerPrefs.SetInt("Eyes",0);
			// These five category keys, from Eyes just above to Hat, start at 0, while the
			// preselected entries of their item series below start at 2.
			PlayerPrefs.SetInt("Head",0);
			PlayerPrefs.SetInt("Body",0);
			PlayerPrefs.SetInt("Cloth",0);
			PlayerPrefs.SetInt("Hat",0);
			
			// Each numbered item series in this method starts with exactly one entry at 2 and the
			// rest at 0; value 1 from the legend is never written here. For eyes, Yeux01 is the
			// preselected one of nine.
			PlayerPrefs.SetInt("Yeux01",2);
			PlayerPrefs.SetInt("Yeux02",0);
			PlayerPrefs.SetInt("Yeux03",0);
			PlayerPrefs.SetInt("Yeux04",0);
			PlayerPrefs.SetInt("Yeux05",0);
			PlayerPrefs.SetInt("Yeux06",0);
			PlayerPrefs.SetInt("Yeux07",0);
			PlayerPrefs.SetInt("Yeux08",0);
			PlayerPrefs.SetInt("Yeux09",0);
			
			// Head, Corps, Habit and Chapeau follow the eyes pattern with entry 01 at 2, over six,
			// six, five and six entries.
			PlayerPrefs.SetInt("Head01",2);
			PlayerPrefs.SetInt("Head02",0);
			PlayerPrefs.SetInt("Head03",0);
			PlayerPrefs.SetInt("Head04",0);
			PlayerPrefs.SetInt("Head05",0);
			PlayerPrefs.SetInt("Head06",0);
			
			PlayerPrefs.SetInt("Corps01",2);
			PlayerPrefs.SetInt("Corps02",0);
			PlayerPrefs.SetInt("Corps03",0);
			PlayerPrefs.SetInt("Corps04",0);
			PlayerPrefs.SetInt("Corps05",0);
			PlayerPrefs.SetInt("Corps06",0);
			
			PlayerPrefs.SetInt("Habit01",2);
			PlayerPrefs.SetInt("Habit02",0);
			PlayerPrefs.SetInt("Habit03",0);
			PlayerPrefs.SetInt("Habit04",0);
			PlayerPrefs.SetInt("Habit05",0);
			
			PlayerPrefs.SetInt("Chapeau01",2);
			PlayerPrefs.SetInt("Chapeau02",0);
			PlayerPrefs.SetInt("Chapeau03",0);
			PlayerPrefs.SetInt("Chapeau04",0);
			PlayerPrefs.SetInt("Chapeau05",0);
			PlayerPrefs.SetInt("Chapeau06",0);
			
			
			// Slot keys for the four rooms all start at 0: seven for Accueil, Bathroom and Room,
			// six for Kitchen. They are distinct keys from the numbered series below, even where a
			// name like KitchenHotte is a prefix of KitchenHotte01.
			PlayerPrefs.SetInt("AccueilCurtain",0);
			PlayerPrefs.SetInt("AccueilTv",0);
			PlayerPrefs.SetInt("AccueilFurniture",0);
			PlayerPrefs.SetInt("AccueilWindow",0);
			PlayerPrefs.SetInt("AccueilWall",0);
			PlayerPrefs.SetInt("AccueilGround",0);
			PlayerPrefs.SetInt("AccueilCarpet",0);
			
			PlayerPrefs.SetInt("KitchenCurtain",0);
			PlayerPrefs.SetInt("KitchenFridge",0);
			PlayerPrefs.SetInt("KitchenHotte",0);
			PlayerPrefs.SetInt("KitchenWindow",0);
			PlayerPrefs.SetInt("KitchenWall",0);
			PlayerPrefs.SetInt("KitchenTable",0);
			
			PlayerPrefs.SetInt("BathroomCarpet",0);
			PlayerPrefs.SetInt("BathroomBath",0);
			PlayerPrefs.SetInt("BathroomToilet",0);
			PlayerPrefs.SetInt("BathroomWindow",0);
			PlayerPrefs.SetInt("BathroomWall",0);
			PlayerPrefs.SetInt("BathroomGround",0);
			PlayerPrefs.SetInt("BathroomTile",0);
			
			PlayerPrefs.SetInt("RoomCurtain",0);
			PlayerPrefs.SetInt("RoomLight",0);
			PlayerPrefs.SetInt("RoomBed",0);
			PlayerPrefs.SetInt("RoomWindow",0);
			PlayerPrefs.SetInt("RoomWall",0);
			PlayerPrefs.SetInt("RoomGround",0);
			PlayerPrefs.SetInt("RoomCarpet",0);
			
			// 0 = not selected, 1 = not purchased, 2 = purchased and selected
			
			PlayerPrefs.SetInt("AccueilArbre01",0);
			PlayerPrefs.SetInt("AccueilCactus01",0);
			PlayerPrefs.SetInt("AccueilChaudiere01",0);
			// This group of ten Accueil objects has only an 01 key each, and Fleur01 and Tv01 both
			// start at 2, so unlike the numbered series more than one entry here begins selected.
			PlayerPrefs.SetInt("AccueilFleur01",2);
			PlayerPrefs.SetInt("AccueilMasque01",0);
			PlayerPrefs.SetInt("AccueilTv01",2);
			PlayerPrefs.SetInt("AccueilJeux01",0);
			PlayerPrefs.SetInt("AccueilChateau01",0);
			PlayerPrefs.SetInt("AccueilBorne01",0);
			PlayerPrefs.SetInt("AccueilCabine01",0);
			
			
			// In decor series the preselected entry is not always 01: backgrounds default to
			// Fond07 of eight here and in Kitchen, Bathroom and Room alike.
			PlayerPrefs.SetInt("AccueilFond01",0);
			PlayerPrefs.SetInt("AccueilFond02",0);
			PlayerPrefs.SetInt("AccueilFond03",0);
			PlayerPrefs.SetInt("AccueilFond04",0);
			PlayerPrefs.SetInt("AccueilFond05",0);
			PlayerPrefs.SetInt("AccueilFond06",0);
			PlayerPrefs.SetInt("AccueilFond07",2);
			PlayerPrefs.SetInt("AccueilFond08",0);
			
			PlayerPrefs.SetInt("AccueilFenetre01",2);
			PlayerPrefs.SetInt("AccueilFenetre02",0);
			PlayerPrefs.SetInt("AccueilFenetre03",0);
			PlayerPrefs.SetInt("AccueilFenetre04",0);
			PlayerPrefs.SetInt("AccueilFenetre05",0);
			PlayerPrefs.SetInt("AccueilFenetre06",0);
			PlayerPrefs.SetInt("AccueilFenetre07",0);
			
			PlayerPrefs.SetInt("AccueilTapis01",2);
			PlayerPrefs.SetInt("AccueilTapis02",0);
			PlayerPrefs.SetInt("AccueilTapis03",0);
			PlayerPrefs.SetInt("AccueilTapis04",0);
			PlayerPrefs.SetInt("AccueilTapis05",0);
			PlayerPrefs.SetInt("AccueilTapis06",0);
			
			// Floors run to fourteen entries with Sol02 as default, and curtains below default to
			// Rideau02 of seven; the same indexes hold in the other rooms that have them.
			PlayerPrefs.SetInt("AccueilSol01",0);
			PlayerPrefs.SetInt("AccueilSol02",2);
			PlayerPrefs.SetInt("AccueilSol03",0);
			PlayerPrefs.SetInt("AccueilSol04",0);
			PlayerPrefs.SetInt("AccueilSol05",0);
			PlayerPrefs.SetInt("AccueilSol06",0);
			PlayerPrefs.SetInt("AccueilSol07",0);
			PlayerPrefs.SetInt("AccueilSol08",0);
			PlayerPrefs.SetInt("AccueilSol09",0);
			PlayerPrefs.SetInt("AccueilSol10",0);
			PlayerPrefs.SetInt("AccueilSol11",0);
			PlayerPrefs.SetInt("AccueilSol12",0);
			PlayerPrefs.SetInt("AccueilSol13",0);
			PlayerPrefs.SetInt("AccueilSol14",0);
			
			PlayerPrefs.SetInt("AccueilRideau01",0);
			PlayerPrefs.SetInt("AccueilRideau02",2);
			PlayerPrefs.SetInt("AccueilRideau03",0);
			PlayerPrefs.SetInt("AccueilRideau04",0);
			PlayerPrefs.SetInt("AccueilRideau05",0);
			PlayerPrefs.SetInt("AccueilRideau06",0);
			PlayerPrefs.SetInt("AccueilRideau07",0);
			
			PlayerPrefs.SetInt("KitchenFrigo01",2);
			PlayerPrefs.SetInt("KitchenFrigo02",0);
			PlayerPrefs.SetInt("KitchenFrigo03",0);
			PlayerPrefs.SetInt("KitchenFrigo04",0);
			PlayerPrefs.SetInt("KitchenFrigo05",0);
			PlayerPrefs.SetInt("KitchenFrigo06",0);
			
			// The hood default is Hotte04 of five, not the first entry.
			PlayerPrefs.SetInt("KitchenHotte01",0);
			PlayerPrefs.SetInt("KitchenHotte02",0);
			PlayerPrefs.SetInt("KitchenHotte03",0);
			PlayerPrefs.SetInt("KitchenHotte04",2);
			PlayerPrefs.SetInt("KitchenHotte05",0);
			
			PlayerPrefs.SetInt("KitchenFond01",0);
			PlayerPrefs.SetInt("KitchenFond02",0);
			PlayerPrefs.SetInt("KitchenFond03",0);
			PlayerPrefs.SetInt("KitchenFond04",0);
			PlayerPrefs.SetInt("KitchenFond05",0);
			PlayerPrefs.SetInt("KitchenFond06",0);
			PlayerPrefs.SetInt("KitchenFond07",2);
			PlayerPrefs.SetInt("KitchenFond08",0);
			
			PlayerPrefs.SetInt("KitchenFenetre01",2);
			PlayerPrefs.SetInt("KitchenFenetre02",0);
			PlayerPrefs.SetInt("KitchenFenetre03",0);
			PlayerPrefs.SetInt("KitchenFenetre04",0);
			PlayerPrefs.SetInt("KitchenFenetre05",0);
			PlayerPrefs.SetInt("KitchenFenetre06",0);
			PlayerPrefs.SetInt("KitchenFenetre07",0);
			
			// The table default is the last entry, Table07 of seven.
			PlayerPrefs.SetInt("KitchenTable01",0);
			PlayerPrefs.SetInt("KitchenTable02",0);
			PlayerPrefs.SetInt("KitchenTable03",0);
			PlayerPrefs.SetInt("KitchenTable04",0);
			PlayerPrefs.SetInt("KitchenTable05",0);
			PlayerPrefs.SetInt("KitchenTable06",0);
			PlayerPrefs.SetInt("KitchenTable07",2);
			
			PlayerPrefs.SetInt("KitchenRideau01",0);
			PlayerPrefs.SetInt("KitchenRideau02",2);
			PlayerPrefs.SetInt("KitchenRideau03",0);
			PlayerPrefs.SetInt("KitchenRideau04",0);
			PlayerPrefs.SetInt("KitchenRideau05",0);
			PlayerPrefs.SetInt("KitchenRideau06",0);
			PlayerPrefs.SetInt("KitchenRideau07",0);
			
			// Bathroom has no curtain series but adds Carreaux, defaulting to entry 02 of six;
			// bath and toilet default to 01.
			PlayerPrefs.SetInt("BathroomBath01",2);
			PlayerPrefs.SetInt("BathroomBath02",0);
			PlayerPrefs.SetInt("BathroomBath03",0);
			PlayerPrefs.SetInt("BathroomBath04",0);
			
			PlayerPrefs.SetInt("BathroomToilet01",2);
			PlayerPrefs.SetInt("BathroomToilet02",0);
			PlayerPrefs.SetInt("BathroomToilet03",0);
			PlayerPrefs.SetInt("BathroomToilet04",0);
			PlayerPrefs.SetInt("BathroomToilet05",0);
			
			PlayerPrefs.SetInt("BathroomFond01",0);
			PlayerPrefs.SetInt("BathroomFond02",0);
			PlayerPrefs.SetInt("BathroomFond03",0);
			PlayerPrefs.SetInt("BathroomFond04",0);
			PlayerPrefs.SetInt("BathroomFond05",0);
			PlayerPrefs.SetInt("BathroomFond06",0);
			PlayerPrefs.SetInt("BathroomFond07",2);
			PlayerPrefs.SetInt("BathroomFond08",0);
			
			PlayerPrefs.SetInt("BathroomFenetre01",2);
			PlayerPrefs.SetInt("BathroomFenetre02",0);
			PlayerPrefs.SetInt("BathroomFenetre03",0);
			PlayerPrefs.SetInt("BathroomFenetre04",0);
			PlayerPrefs.SetInt("BathroomFenetre05",0);
			PlayerPrefs.SetInt("BathroomFenetre06",0);
			PlayerPrefs.SetInt("BathroomFenetre07",0);
			
			PlayerPrefs.SetInt("BathroomSol01",0);
			PlayerPrefs.SetInt("BathroomSol02",2);
			PlayerPrefs.SetInt("BathroomSol03",0);
			PlayerPrefs.SetInt("BathroomSol04",0);
			PlayerPrefs.SetInt("BathroomSol05",0);
			PlayerPrefs.SetInt("BathroomSol06",0);
			PlayerPrefs.SetInt("BathroomSol07",0);
			PlayerPrefs.SetInt("BathroomSol08",0);
			PlayerPrefs.SetInt("BathroomSol09",0);
			PlayerPrefs.SetInt("BathroomSol10",0);
			PlayerPrefs.SetInt("BathroomSol11",0);
			PlayerPrefs.SetInt("BathroomSol12",0);
			PlayerPrefs.SetInt("BathroomSol13",0);
			PlayerPrefs.SetInt("BathroomSol14",0);
			
			PlayerPrefs.SetInt("BathroomCarreaux01",0);
			PlayerPrefs.SetInt("BathroomCarreaux02",2);
			PlayerPrefs.SetInt("BathroomCarreaux03",0);
			PlayerPrefs.SetInt("BathroomCarreaux04",0);
			PlayerPrefs.SetInt("BathroomCarreaux05",0);
			PlayerPrefs.SetInt("BathroomCarreaux06",0);
			
			PlayerPrefs.SetInt("BathroomTapis01",2);
			PlayerPrefs.SetInt("BathroomTapis02",0);
			PlayerPrefs.SetInt("BathroomTapis03",0);
			PlayerPrefs.SetInt("BathroomTapis04",0);
			PlayerPrefs.SetInt("BathroomTapis05",0);
			PlayerPrefs.SetInt("BathroomTapis06",0);
			
			// Bed defaults to 06 of eight and the light below to 05, the last of five.
			PlayerPrefs.SetInt("RoomBed01",0);
			PlayerPrefs.SetInt("RoomBed02",0);
			PlayerPrefs.SetInt("RoomBed03",0);
			PlayerPrefs.SetInt("RoomBed04",0);
			PlayerPrefs.SetInt("RoomBed05",0);
			PlayerPrefs.SetInt("RoomBed06",2);
			PlayerPrefs.SetInt("RoomBed07",0);
			PlayerPrefs.SetInt("RoomBed08",0);
			
			PlayerPrefs.SetInt("RoomLight01",0);
			PlayerPrefs.SetInt("RoomLight02",0);
			PlayerPrefs.SetInt("RoomLight03",0);
			PlayerPrefs.SetInt("RoomLight04",0);
			PlayerPrefs.SetInt("RoomLight05",2);
			
			PlayerPrefs.SetInt("RoomFond01",0);
			PlayerPrefs.SetInt("RoomFond02",0);
			PlayerPrefs.SetInt("RoomFond03",0);
			PlayerPrefs.SetInt("RoomFond04",0);
			PlayerPrefs.SetInt("RoomFond05",0);
			PlayerPrefs.SetInt("RoomFond06",0);
			PlayerPrefs.SetInt("RoomFond07",2);
			PlayerPrefs.SetInt("RoomFond08",0);
			
			PlayerPrefs.SetInt("RoomFenetre01",2);
			PlayerPrefs.SetInt("RoomFenetre02",0);
			PlayerPrefs.SetInt("RoomFenetre03",0);
			PlayerPrefs.SetInt("RoomFenetre04",0);
			PlayerPrefs.SetInt("RoomFenetre05",0);
			PlayerPrefs.SetInt("RoomFenetre06",0);
			PlayerPrefs.SetInt("RoomFenetre07",0);
			
			PlayerPrefs.SetInt("RoomSol01",0);
			PlayerPrefs.SetInt("RoomSol02",2);
			PlayerPrefs.SetInt("RoomSol03",0);
			PlayerPrefs.SetInt("RoomSol04",0);
			PlayerPrefs.SetInt("RoomSol05",0);
			PlayerPrefs.SetInt("RoomSol06",0);
			PlayerPrefs.SetInt("RoomSol07",0);
			PlayerPrefs.SetInt("RoomSol08",0);
			PlayerPrefs.SetInt("RoomSol09",0);
			PlayerPrefs.SetInt("RoomSol10",0);
			PlayerPrefs.SetInt("RoomSol11",0);
			PlayerPrefs.SetInt("RoomSol12",0);
			PlayerPrefs.SetInt("RoomSol13",0);
			PlayerPrefs.SetInt("RoomSol14",0);
			
			PlayerPrefs.SetInt("RoomRideau01",0);
			PlayerPrefs.SetInt("RoomRideau02",2);
			PlayerPrefs.SetInt("RoomRideau03",0);
			PlayerPrefs.SetInt("RoomRideau04",0);
			PlayerPrefs.SetInt("RoomRideau05",0);
			PlayerPrefs.SetInt("RoomRideau06",0);
			PlayerPrefs.SetInt("RoomRideau07",0);
			
			PlayerPrefs.SetInt("RoomTapis01",2);
			PlayerPrefs.SetInt("RoomTapis02",0);
			PlayerPrefs.SetInt("RoomTapis03",0);
			PlayerPrefs.SetInt("RoomTapis04",0);
			PlayerPrefs.SetInt("RoomTapis05",0);
			PlayerPrefs.SetInt("RoomTapis06",0);
			
			// Count (End to buy)
			
			PlayerPrefs.SetInt("CountLemon",1);
			// Counts hold quantities per item; of the thirty food and drink counts from CountLemon
			// just above to CountPasta, only CountLemon starts at 1.
			PlayerPrefs.SetInt("CountStraw",0);
			PlayerPrefs.SetInt("CountBanana",0);
			PlayerPrefs.SetInt("CountCarrot",0);
			PlayerPrefs.SetInt("CountPepper",0);
			PlayerPrefs.SetInt("CountTomato",0);
			
			PlayerPrefs.SetInt("CountDonuts",0);
			PlayerPrefs.SetInt("CountCandy",0);
			PlayerPrefs.SetInt("CountCotton",0);
			PlayerPrefs.SetInt("CountIce",0);
			PlayerPrefs.SetInt("CountPanCake",0);
			PlayerPrefs.SetInt("CountMuffin",0);
			
			PlayerPrefs.SetInt("CountWater",0);
			PlayerPrefs.SetInt("CountSoda",0);
			PlayerPrefs.SetInt("CountJuice",0);
			PlayerPrefs.SetInt("CountMilkDrink",0);
			PlayerPrefs.SetInt("CountChocolate",0);
			PlayerPrefs.SetInt("CountLava",0);
			
			PlayerPrefs.SetInt("CountFish",0);
			PlayerPrefs.SetInt("CountSausage",0);
			PlayerPrefs.SetInt("CountMeat",0);
			PlayerPrefs.SetInt("CountFlatEgg",0);
			PlayerPrefs.SetInt("CountBone",0);
			PlayerPrefs.SetInt("CountHam",0);
			
			PlayerPrefs.SetInt("CountPizza",0);
			PlayerPrefs.SetInt("CountBurger",0);
			PlayerPrefs.SetInt("CountFries",0);
			PlayerPrefs.SetInt("CountChicken",0);
			PlayerPrefs.SetInt("CountHotDog",0);
			PlayerPrefs.SetInt("CountPasta",0);
			
			// These six ingredient counts each start at 1, the only counts besides CountLemon
			// seeded above 0.
			PlayerPrefs.SetInt("CountFloor",1);
			PlayerPrefs.SetInt("CountMilk",1);
			PlayerPrefs.SetInt("CountEggs",1);
			PlayerPrefs.SetInt("CountSugar",1);
			PlayerPrefs.SetInt("CountButter",1);
			PlayerPrefs.SetInt("CountOil",1);
			
			PlayerPrefs.SetInt("CountBoostSleep",0);
			PlayerPrefs.SetInt("CountBoostJoy",0);
			PlayerPrefs.SetInt("CountBoostAll",0);
			PlayerPrefs.SetInt("CountBoostCoins",0);
			
			PlayerPrefs.SetInt ("CountCake01",0);
			PlayerPrefs.SetInt ("CountCake02",0);
			PlayerPrefs.SetInt ("CountCake03",0);
			PlayerPrefs.SetInt ("CountCake04",0);
			PlayerPrefs.SetInt ("CountCake05",0);
			// High scores mix types: CarRacing is a float and the other four are ints, so each
			// needs its matching getter. They are separate keys from the game scores in the
			// BlockScore group, which this branch leaves untouched.
			PlayerPrefs.SetFloat ("HighScoreCarRacing",0f);
			PlayerPrefs.SetInt("HighScoreJumper",0);
			PlayerPrefs.SetInt ("HighScoreFallDown",0);
			PlayerPrefs.SetInt ("HighScoreFlappy",0);
			PlayerPrefs.SetInt ("HighScoreBubble",0);
			
		} else {
			// SceneManager.LoadScene takes effect at the next frame, so the Ad write below still
			// runs before this scene is unloaded.
			SceneManager.LoadScene("Accueil");
			// Ad is set to 0 here and in the first-launch branch too, so every Awake leaves it at
			// 0.
			PlayerPrefs.SetInt ("Ad",0);
		}
	}
}
