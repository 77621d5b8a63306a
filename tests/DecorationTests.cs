/*
 * Tests the four room decoration shops on a screen built in code: a price label, a buy button
 * sprite, a money menu with a hidden Not enough child, and one Element root per slot holding a
 * UISprite for each item. Open registers that screen as the scene to build, launches, gives 5000
 * coins and opens the shop through Loader. The assertions read each item's PlayerPrefs key as 2
 * for equipped, 1 for owned but not equipped and 0 for not owned, and expect browsing to wrap
 * after the last item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class DecorationTests : Host
{
    static readonly Sprite valid = new Sprite { name = "valid" }, nonValid = new Sprite { name = "nonValid" };

    /// <summary>
    /// The index is zero-padded, so Numbered("Tapis", 6) gives "Tapis 01" to "Tapis 06", with any
    /// extra names appended after them.
    /// </summary>
    static string[] Numbered(string prefix, int count, params string[] more)
    {
        return Enumerable.Range(1, count).Select(i => prefix + " " + i.ToString("00")).Concat(more).ToArray();
    }

    static readonly string[] walls = Numbered("Fond", 8), windows = Numbered("Fenetre", 6, "Fenetre vide"),
        carpets = Numbered("Tapis", 6), grounds = Numbered("Sol", 14);

    /// <summary>A shop screen: price, buy button, money menu, and each slot's sprites under its element.</summary>
    static void BuildShop(Dictionary<string, string[]> elements)
    {
        BuildLoader();
        Make("Price").AddComponent<UILabel>();
        Make("Sprite - Valid").AddComponent<UI2DSprite>();
        Make("Not enough", Make("Menu - Money").transform).SetActive(false);
        foreach (KeyValuePair<string, string[]> element in elements)
        {
            GameObject root = Make("Element - " + element.Key);
            foreach (string sprite in element.Value) Make(sprite, root.transform).AddComponent<UISprite>();
        }
    }

    /// <summary>
    /// The builder runs when the scene load takes effect, which SceneManager defers to the next
    /// frame; hence the Frame call before Find. valid and nonValid must be public fields, set by
    /// reflection once AddComponent has returned.
    /// </summary>
    T Open<T>(string scene, Action<Loader> open, Dictionary<string, string[]> elements) where T : MonoBehaviour, new()
    {
        scenes[scene] = () =>
        {
            BuildShop(elements);
            T shop = Make("Shop").AddComponent<T>();
            typeof(T).GetField("valid").SetValue(shop, valid);
            typeof(T).GetField("nonValid").SetValue(shop, nonValid);
        };
        Launch();
        PlayerPrefs.SetInt("Coins", 5000);
        open(Find<Loader>("Loader"));
        Engine.Frame(Frame);
        return Find<T>("Shop");
    }

    static string Price { get { return Find<UILabel>("Price").text; } }
    static Sprite Button { get { return Find<UI2DSprite>("Sprite - Valid").sprite2D; } }
    static int Key(string key) { return PlayerPrefs.GetInt(key); }

    /// <summary>Browse another slot to an unbought item, then browse to an unbought item, see its price, buy it
    /// (the other slot's browsed item stays unbought); then a short purse changes nothing.</summary>
    static void BuyThenRunShort(Action browseOther, string otherBrowsed, Action browse, Action show, Action unlock, string sprite, int price, string key, string previous, string other, string element)
    {
        // otherBrowsed is the key of the item left on show in the other slot; it must stay 0, so
        // browsing alone never buys.
        browseOther();
        browse();
        show();
        Assert.True(Find<UISprite>(sprite).enabled);
        Assert.Single(GameObject.Find("Element - " + element).GetComponentsInChildren<UISprite>(), s => s.enabled);
        // An unbought item shows its price and the nonValid button; after Unlock the slot's
        // previous item falls to 1 while the other slot's equipped item keeps 2.
        Assert.Equal(price.ToString(), Price);
        Assert.Same(nonValid, Button);
        unlock();
        Assert.Equal(5000 - price, PlayerPrefs.GetInt("Coins"));
        Assert.Equal(2, Key(key));
        Assert.Equal(1, Key(previous));
        Assert.Equal(2, Key(other));
        Assert.Equal(0, Key(otherBrowsed));
        Assert.Same(valid, Button);
        Assert.Equal("0", Price);

        // With only 10 coins the next item keeps a non-zero price, and Unlock opens Not enough
        // without touching the coins or the item just bought.
        PlayerPrefs.SetInt("Coins", 10);
        browse();
        show();
        string next = Price;
        unlock();
        Assert.NotEqual("0", next);
        Assert.True(GameObject.Find("Not enough").activeSelf);
        Assert.Equal(10, PlayerPrefs.GetInt("Coins"));
        Assert.Equal(2, Key(key));
    }

    [Fact]
    public void LivingRoomDecoration()
    {
        DecoAccueil shop = Open<DecoAccueil>("DecoAccueil", l => l.DecoAccueil(), new Dictionary<string, string[]>
        {
            ["furniture"] = new[] { "Fleur 01", "Cactus 01", "Chaudiere 01", "Arbre 01", "Masque 01" },
            ["tv"] = new[] { "Tv 01", "Jeux 01", "Chateau 01", "Borne 01", "Cabine 01" },
            ["wall"] = walls, ["window"] = windows, ["carpet"] = carpets, ["ground"] = grounds,
            ["curtain"] = Numbered("Rideau", 6, "Rideau vide"),
        });
        // Before any purchase, Fond 07 is the wall shown and Fond 01 is hidden.
        Assert.True(Find<UISprite>("Fond 07").enabled);
        Assert.False(Find<UISprite>("Fond 01").enabled);
        // Cactus 01 costs 200 and replaces Fleur 01; the tv slot is first browsed to Jeux 01 and
        // left unbought.
        BuyThenRunShort(() => { shop.Tv(); shop.TvShow(); }, "AccueilJeux01", shop.Furniture, shop.FurnitureShow, shop.Unlock, "Cactus 01", 200, "AccueilCactus01", "AccueilFleur01", "AccueilTv01", "furniture");
    }

    [Fact]
    public void BathroomDecoration()
    {
        DecoBathroom shop = Open<DecoBathroom>("DecoBathroom", l => l.DecoBathroom(), new Dictionary<string, string[]>
        {
            ["bath"] = Numbered("Bath", 4).Concat(Numbered("BathAV", 4)).ToArray(),
            ["toilet"] = Numbered("Toilet", 5),
            ["wall"] = walls, ["window"] = windows, ["carpet"] = carpets, ["ground"] = grounds,
            ["tile"] = Numbered("Carreaux", 6),
        });
        Assert.True(Find<UISprite>("Carreaux 02").enabled);
        BuyThenRunShort(() => { shop.Toilet(); shop.ToiletShow(); }, "BathroomToilet02", shop.Bath, shop.BathShow, shop.Unlock, "Bath 02", 200, "BathroomBath02", "BathroomBath01", "BathroomToilet01", "bath");
        // Marking Bath 03 equipped by hand makes the toilet view show BathAV 03 and hide BathAV
        // 04.
        PlayerPrefs.SetInt("BathroomBath03", 2);
        shop.ToiletShow();
        Assert.True(Find<UISprite>("BathAV 03").enabled);
        Assert.False(Find<UISprite>("BathAV 04").enabled);
    }

    static readonly Dictionary<string, string[]> kitchen = new Dictionary<string, string[]>
    {
        ["fridge"] = Numbered("Fridge", 6), ["hotte"] = Numbered("Hotte", 5),
        ["wall"] = walls, ["window"] = windows, ["table"] = Numbered("Table", 7),
        ["curtain"] = Numbered("Rideau", 6, "Rideau vide"),
    };

    [Fact]
    public void KitchenDecoration()
    {
        DecoKitchen shop = Open<DecoKitchen>("DecoKitchen", l => l.DecoKitchen(), kitchen);
        Assert.True(Find<UISprite>("Table 07").enabled);
        // The fridge keys are spelled KitchenFrigo while the sprites are named Fridge; Table 07 is
        // the default table and stays equipped.
        BuyThenRunShort(() => { shop.Hotte(); shop.HotteShow(); }, "KitchenHotte05", shop.Fridge, shop.FridgeShow, shop.Unlock, "Fridge 02", 200, "KitchenFrigo02", "KitchenFrigo01", "KitchenTable07", "fridge");
    }

    [Fact]
    public void BedroomDecoration()
    {
        DecoRoom shop = Open<DecoRoom>("DecoRoom", l => l.DecoRoom(), new Dictionary<string, string[]>
        {
            ["bed"] = Numbered("Bed", 8, "BedAV 01", "BedAV 03"), ["lamp"] = Numbered("Light", 5),
            ["wall"] = walls, ["window"] = windows, ["carpet"] = carpets, ["ground"] = grounds,
            ["curtain"] = Numbered("Rideau", 6, "Rideau Vide"),
        });
        Assert.True(Find<UISprite>("Bed 06").enabled);
        // Bed 07 costs 2500, and Bed 06 is the bed equipped by default.
        BuyThenRunShort(() => { shop.Lamp(); shop.LampShow(); }, "RoomLight01", shop.Bed, shop.BedShow, shop.Unlock, "Bed 07", 2500, "RoomBed07", "RoomBed06", "RoomLight05", "bed");
    }

    [Fact]
    public void BuyingInOneSlotKeepsTheOthersEquipped()
    {
        DecoKitchen shop = Open<DecoKitchen>("DecoKitchen", l => l.DecoKitchen(), kitchen);
        // Fridge moves from the default 01 to 02, and Table wraps from 07, the last of seven, to
        // 01; the untouched hotte slot keeps its default 04 equipped.
        shop.Fridge();
        shop.FridgeShow();
        shop.Unlock();
        shop.Table();
        shop.TableShow();
        shop.Unlock();
        Assert.Equal(2, Key("KitchenFrigo02"));
        Assert.Equal(1, Key("KitchenFrigo01"));
        Assert.Equal(2, Key("KitchenTable01"));
        Assert.Equal(2, Key("KitchenHotte04"));
    }

    [Fact]
    public void AnOwnedItemIsReequippedForNothingAndTheIndexWraps()
    {
        DecoKitchen shop = Open<DecoKitchen>("DecoKitchen", l => l.DecoKitchen(), kitchen);
        shop.Fridge();
        shop.FridgeShow();
        shop.Unlock();
        // From 02, five steps over six fridges give 03, 04, 05, 06 and back to 01, and
        // KitchenFridge still reads 0.
        for (int i = 0; i < 5; i++) shop.Fridge();
        Assert.Equal(0, Key("KitchenFridge"));
        shop.FridgeShow();
        Assert.Equal("0", Price);
        // Frigo01 is already owned, so its price shows 0 and Unlock re-equips it at no cost: the
        // coins stay at 5000 - 200 = 4800 and Frigo02 falls back to 1.
        shop.Unlock();
        Assert.Equal(4800, PlayerPrefs.GetInt("Coins"));
        Assert.Equal(2, Key("KitchenFrigo01"));
        Assert.Equal(1, Key("KitchenFrigo02"));
    }
}
