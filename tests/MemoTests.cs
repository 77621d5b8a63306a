/*
 * Drives the memory card game through a hand-built Game_Memo scene and checks its scoring, coin
 * payouts, countdown and game-over screen. Play registers the scene builder, enters the play room,
 * starts the game through the loader and runs one frame, then caches the timer and the Memo_Bonus
 * on each cover. Every test must call Play first. Slots finds where a card letter landed after
 * placement, and Reveal flips two covers one after the other, which the tests treat as one guess.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MemoTests : Host
{
    /// <summary>
    /// Filled by Play; covers[i] is the Memo_Bonus on timer.cardCover[i], so one slot index works
    /// on both arrays.
    /// </summary>
    Memo_Timer timer;
    Memo_Bonus[] covers;

    void Play()
    {
        scenes["Game_Memo"] = () =>
        {
            BuildGameLoader();
            BuildGameUI();
            Make("Sprite - collider Memo").AddComponent<Collider>();
            GameObject loader = Make("Memo Loader");
            Memo_Timer t = loader.AddComponent<Memo_Timer>();
            // Sixteen cards named in pairs: i / 2 maps 0 and 1 to 'A' and so on up to 14 and 15 to
            // 'H', giving eight letters with two cards each.
            t.card = Enumerable.Range(0, 16).Select(i => Make("Card " + (char)('A' + i / 2)).transform).ToArray();
            t.cardCover = Enumerable.Range(0, 16).Select(i =>
            {
                GameObject cover = Make(i.ToString());
                // Covers sit 100 units apart, so the first test can tell whether each placed card
                // took its own cover's position.
                cover.transform.localPosition = new Vector3(i * 100, 0, 0);
                cover.AddComponent<Animation>();
                cover.AddComponent<Memo_Bonus>();
                return cover.transform;
            }).ToArray();
            // Left empty here; the test expects the game to fill it with the placed cards.
            t.cardPosition = new Transform[16];
            loader.AddComponent<Memo>();
        };
        PlayRoom();
        Find<LoaderInGame>("Loader").Memo();
        Engine.Frame(Frame);
        timer = Find<Memo_Timer>("Memo Loader");
        covers = timer.cardCover.Select(c => c.GetComponent<Memo_Bonus>()).ToArray();
    }

    /// <summary>
    /// Returns the two slot indices holding the given letter, read from cardPosition after
    /// placement; for example Slots('A') might give {3, 11}.
    /// </summary>
    int[] Slots(char card) { return Enumerable.Range(0, 16).Where(i => timer.cardPosition[i].name == "Card " + card).ToArray(); }

    void Reveal(int a, int b)
    {
        covers[a].RevealCard();
        covers[b].RevealCard();
    }

    [Fact]
    public void PairsScoreUntilTheBoardIsCleared()
    {
        Play();
        // Both sides are ordered by hash code, which compares them as sets, so this checks that
        // cardPosition is a permutation of card whatever the shuffle.
        Assert.Equal(timer.card.OrderBy(c => c.GetHashCode()), timer.cardPosition.OrderBy(c => c.GetHashCode()));
        for (int i = 0; i < 16; i++) Assert.Equal(timer.cardCover[i].localPosition, timer.cardPosition[i].localPosition);
        Assert.Equal("0", Games.scoreLabel.text);
        Assert.Equal("59", Games.timerLabel.text);
        Assert.Equal(new Vector3(-225, 405, 0), Games.timer.localPosition);

        int[] a = Slots('A');
        Reveal(a[0], a[1]);
        // A matched pair is worth 4 points and also adds 4 to the starting 100 coins.
        Assert.Equal(4, Memo.score);
        Assert.Equal("4", Games.scoreLabel.text);
        Assert.Equal(104, PlayerPrefs.GetInt("Coins"));

        // B and C never match, so after more than a second the miss takes one point and one coin
        // (4 − 1 = 3) and the cover plays Memo_UnCover.
        Reveal(Slots('B')[0], Slots('C')[0]);
        Engine.Run(1.1f);
        Assert.Equal(3, Memo.score);
        Assert.Equal(103, PlayerPrefs.GetInt("Coins"));
        Assert.Equal("Memo_UnCover", covers[Slots('B')[0]].GetComponent<Animation>().clip);

        foreach (char card in "BCDEFGH")
        {
            int[] pair = Slots(card);
            Reveal(pair[0], pair[1]);
        }
        // Seven more pairs at 4 points each give 3 + 28 = 31, which becomes both the shown score
        // and the stored best.
        Assert.Equal(1, Memo.gameOver);
        Assert.Equal("31", Find<UILabel>("Label - Score").text);
        Assert.Equal("31", Find<UILabel>("Label - Best Score").text);
        Assert.Equal(31, PlayerPrefs.GetInt("MemoScore"));
        Assert.Equal(Vector3.zero, GameObject.Find("Game Over").transform.localPosition);
        // The clip is stopped and time runs on, to check that nothing restarts it after game over.
        LoaderInGame.clip.Stop();
        Engine.Run(1.1f);
        Assert.False(LoaderInGame.clip.isPlaying);
    }

    [Fact]
    public void AMissAtZeroCostsNothing()
    {
        Play();
        Reveal(Slots('A')[0], Slots('B')[0]);
        Engine.Run(1.1f);
        Assert.Equal(0, Memo.score);
        // A miss at score 0 leaves both score and coins unchanged, so the penalty does not take
        // the score below zero.
        Assert.Equal(100, PlayerPrefs.GetInt("Coins"));
    }

    [Fact]
    public void TheCountdownEndsTheGameAndKeepsTheBest()
    {
        Play();
        // The stored best of 10 is above the 4 this run reaches, so the best label must keep 10.
        PlayerPrefs.SetInt("MemoScore", 10);
        int[] a = Slots('A');
        Reveal(a[0], a[1]);
        // The timer label starts at 59: after 55 seconds the game is still running, and six more
        // seconds pass the end.
        Engine.Run(55);
        Assert.Equal(0, Memo.gameOver);
        Engine.Run(6);
        Assert.Equal(1, Memo.gameOver);
        Assert.Equal("0", Games.timerLabel.text);
        Assert.Equal("4", Find<UILabel>("Label - Score").text);
        Assert.Equal("10", Find<UILabel>("Label - Best Score").text);
        Assert.Equal(Vector3.zero, GameObject.Find("Game Over").transform.localPosition);
    }
}
