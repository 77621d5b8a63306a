/*
 * Opens the wardrobe scene and checks browsing, prices, purchases and what is marked worn, using
 * PlayerPrefs values where 2 marks the worn item and 1 an owned one.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class WardrobeTests : Host
{
    Clothes shop;

    /// <summary>
    /// The optional callback runs after the 1000 starting coins are set, so it can seed owned items
    /// before the wardrobe loads.
    /// </summary>
    void Open(System.Action before = null)
    {
        scenes["Clothes"] = () =>
        {
            BuildLoader();
            Make("Price").AddComponent<UILabel>();
            Make("Sprite - Valid").AddComponent<UI2DSprite>();
            Make("Not enough", Make("Menu - Money").transform).SetActive(false);
            Clothes clothes = Make("Wardrobe").AddComponent<Clothes>();
            foreach (FieldInfo f in typeof(Clothes).GetFields())
            {
                if (f.FieldType == typeof(Texture)) f.SetValue(clothes, new Texture { name = f.Name });
                if (f.FieldType == typeof(Material)) f.SetValue(clothes, new Material());
                if (f.FieldType == typeof(Sprite)) f.SetValue(clothes, new Sprite { name = f.Name });
                if (f.FieldType == typeof(Renderer)) f.SetValue(clothes, Make(f.Name).AddComponent<Renderer>());
            }
        };
        Launch();
        PlayerPrefs.SetInt("Coins", 1000);
        before?.Invoke();
        Find<Loader>("Loader").Clothes();
        Engine.Frame(Frame);
        shop = Find<Clothes>("Wardrobe");
    }

    static string Price { get { return Find<UILabel>("Price").text; } }

    [Fact]
    public void BrowsingBuyingAndWearingClothes()
    {
        Open(() => { PlayerPrefs.SetInt("Corps01", 1); PlayerPrefs.SetInt("Corps03", 2); });
        Assert.Equal("corps03", shop.body.mainTexture.name);
        Assert.Equal("yeux01", shop.eyes.mainTexture.name);
        Assert.True(shop.chapeau01.enabled);
        Assert.False(shop.chapeau02.enabled);

        shop.Eyes();
        shop.EyesShow();
        shop.Head();
        shop.HeadShow();
        Assert.Equal("head02", shop.head.mainTexture.name);
        Assert.Equal("100", Price);
        Assert.Same(shop.nonValid, Find<UI2DSprite>("Sprite - Valid").sprite2D);
        // Buying the head for 100 also marks each slot's current choice as worn and moves the old
        // head from 2 to 1.
        shop.Unlock();
        Assert.Equal(900, PlayerPrefs.GetInt("Coins"));
        Assert.Equal(2, PlayerPrefs.GetInt("Head02"));
        Assert.Equal(1, PlayerPrefs.GetInt("Head01"));
        Assert.Equal(2, PlayerPrefs.GetInt("Corps03"));
        Assert.Equal(2, PlayerPrefs.GetInt("Yeux01"));
        Assert.Equal(0, PlayerPrefs.GetInt("Yeux02"));
        Assert.Same(shop.valid, Find<UI2DSprite>("Sprite - Valid").sprite2D);

        shop.Hat();
        shop.HatShow();
        Assert.True(shop.chapeau02.enabled);
        Assert.False(shop.chapeau01.enabled);
        // With 10 coins the hat purchase fails, shows "Not enough" and changes nothing.
        PlayerPrefs.SetInt("Coins", 10);
        shop.Unlock();
        Assert.True(GameObject.Find("Not enough").activeSelf);
        Assert.Equal(10, PlayerPrefs.GetInt("Coins"));
        Assert.Equal(0, PlayerPrefs.GetInt("Chapeau02"));
    }

    [Fact]
    public void BoughtEyesStayWhenAnotherSlotIsBought()
    {
        Open();
        shop.Eyes();
        shop.Eyes();
        shop.EyesShow();
        Assert.Equal("200", Price);
        shop.Unlock();
        shop.Hat();
        shop.HatShow();
        shop.Unlock();
        // 1000 minus 200 for the eyes and 100 for the hat leaves 700, and Yeux03 stays worn after
        // the hat purchase.
        Assert.Equal(700, PlayerPrefs.GetInt("Coins"));
        Assert.Equal(2, PlayerPrefs.GetInt("Yeux03"));
        Assert.Equal(1, PlayerPrefs.GetInt("Yeux01"));
        Assert.Equal(2, PlayerPrefs.GetInt("Chapeau02"));
    }

    [Fact]
    public void TheEyesIndexWrapsAfterTheNinth()
    {
        Open();
        // Eight steps store 8 under "Eyes", and the ninth wraps it to 0.
        for (int i = 0; i < 8; i++) shop.Eyes();
        Assert.Equal(8, PlayerPrefs.GetInt("Eyes"));
        shop.Eyes();
        Assert.Equal(0, PlayerPrefs.GetInt("Eyes"));
    }
}
