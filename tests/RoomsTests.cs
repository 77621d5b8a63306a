/*
 * Checks which scene each Loader button opens and which need flags it sets on arrival. Go presses
 * a button on the current Loader, runs one frame, then compares the active scene and the Flags
 * summary. The first test chains every room one after another, so each expectation depends on
 * leaving the room before it. Other tests cover the need gates on the play room, the toilet-bar
 * cutoff, and scenes opened on top of the current one.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class RoomsTests : Host
{
    /// <summary>
    /// Looked up again on each use, so after a scene change it returns the Loader now present.
    /// </summary>
    static Loader Loader { get { return Find<Loader>("Loader"); } }

    void Go(Action<Loader> press, string scene, string flags)
    {
        press(Loader);
        Engine.Frame(Frame);
        Assert.Equal(scene, Active);
        Assert.Equal(flags, Flags());
    }

    [Fact]
    public void EachRoomButtonOpensItsSceneWithItsNeedProfile()
    {
        foreach (string name in new[] { "Market", "Clothes", "DecoAccueil", "DecoBathroom", "DecoKitchen", "DecoRoom", "Cook" })
            scenes[name] = () => { BuildLoader(); Make("Button - Photo"); };
        Launch();
        // Toilet at 0.5 makes the bathroom open with toiletPlus; at 0.9 it opens with no flag.
        PlayerPrefs.SetFloat("BarToilet", 0.5f);
        Go(l => l.Bathroom(), "Bathroom", "toiletPlus");
        // Deco and clothes rooms raise joy and lower hunger and sleep, Cook raises joy and hunger,
        // and the main rooms clear every flag.
        Go(l => l.Clothes(), "Clothes", "joyPlus hungerMin sleepMin");
        Go(l => l.Accueil(), "Accueil", "");
        Go(l => l.DecoAccueil(), "DecoAccueil", "joyPlus hungerMin sleepMin");
        Go(l => l.Kitchen(), "Kitchen", "");
        Go(l => l.DecoBathroom(), "DecoBathroom", "joyPlus hungerMin sleepMin");
        Go(l => l.Room(), "Room", "");
        Go(l => l.DecoKitchen(), "DecoKitchen", "joyPlus hungerMin sleepMin");
        Go(l => l.Market(), "Market", "");
        Go(l => l.DecoRoom(), "DecoRoom", "joyPlus hungerMin sleepMin");
        Go(l => l.Cook(), "Cook", "joyPlus hungerPlus");
        Go(l => l.Game(), "Game", "");
        Loader.Cook();
        Engine.Run(2);
        // Two seconds after Cook, joyPlus has become a stored PlusJoy rate of 1/360 per second,
        // while MinSleep stays 0.
        Assert.Equal(1f / 360, PlayerPrefs.GetFloat("PlusJoy"), 6);
        Assert.Equal(0f, PlayerPrefs.GetFloat("MinSleep"));
    }

    [Fact]
    public void ThePlayRoomButtonsLeadToEachRoomAndRestoreTime()
    {
        PlayRoom();
        LoaderInGame loader = Find<LoaderInGame>("Loader");
        // Time is frozen first, to show that leaving the play room sets timeScale back to 1.
        Time.timeScale = 0;
        loader.Room();
        Engine.Frame(Frame);
        Assert.Equal("Room", Active);
        Assert.Equal(1f, Time.timeScale);
        foreach ((Action<LoaderInGame> press, string scene) in new (Action<LoaderInGame>, string)[] { (l => l.Bath(), "Bathroom"), (l => l.Kitchen(), "Kitchen"), (l => l.Accueil(), "Accueil") })
        {
            press(loader);
            Engine.Frame(Frame);
            Assert.Equal(scene, Active);
        }
    }

    [Fact]
    public void AFullToiletBarOpensTheBathroomWithNoFlag()
    {
        Launch();
        PlayerPrefs.SetFloat("BarToilet", 0.9f);
        Go(l => l.Bathroom(), "Bathroom", "");
    }

    [Fact]
    public void ATiredPetStaysOutOfThePlayRoom()
    {
        Launch();
        PlayerPrefs.SetFloat("BarSleep", 0.2f);
        // Sleep at 0.2, or toilet at 0.3 with sleep fine, keeps Game from leaving Accueil.
        Loader.Game();
        Engine.Frame(Frame);
        Assert.Equal("Accueil", Active);
        PlayerPrefs.SetFloat("BarSleep", 0.9f);
        PlayerPrefs.SetFloat("BarToilet", 0.3f);
        Loader.Game();
        Engine.Frame(Frame);
        Assert.Equal("Accueil", Active);
    }

    [Fact]
    public void PopUpsAndMarketSectionsOpenOverTheCurrentScene()
    {
        string over = "";
        foreach (string name in new[] { "PopUpStats", "MarketCook", "MarketDrink", "MarketMagic", "MarketMeat", "MarketDessert", "MarketDish", "MarketFruit" })
            scenes[name] = () => over += name + " ";
        Launch();
        Loader loader = Loader;
        foreach (Action press in new Action[] { loader.PopUpStats, loader.MarketCook, loader.MarketDrink, loader.MarketMagic, loader.MarketMeat, loader.MarketDessert, loader.MarketDish, loader.MarketFruit })
        {
            press();
            Engine.Frame(Frame);
        }
        Assert.Equal("PopUpStats MarketCook MarketDrink MarketMagic MarketMeat MarketDessert MarketDish MarketFruit ", over);
        Assert.Equal("Accueil", Active);
        Assert.NotNull(GameObject.Find("Coin Display"));
    }
}
