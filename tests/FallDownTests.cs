/*
 * Plays the FallDown game in a scene built in code and checks steering, pickups, scoring, death,
 * the power-up, the chasing death line, camera following, panel recycling and score displays, then
 * two screen-fitting helpers. No physics runs here: contacts are simulated by sending
 * OnTriggerEnter2D or OnCollisionEnter2D through SendMessage with a collider or a Collision2D, and
 * time moves with Engine.Frame and Engine.Run. Play starts from the room scene, loads FallDown
 * through LoaderInGame and keeps the player and its Rigidbody2D in fields for the assertions.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class FallDownTests : Host
{
    GameObject player;
    Rigidbody2D body;

    public FallDownTests()
    {
        scenes["FallDown"] = () =>
        {
            BuildGameLoader();
            BuildGameUI();
            GameObject p = Make("player", null, "Player");
            // The player stays inactive while its components are added, so AddComponent runs no
            // Awake; SetActive(true) then wakes every script at once, after Protection and
            // audioClip are assigned.
            p.SetActive(false);
            p.AddComponent<Animator>();
            p.AddComponent<TrailRenderer>();
            p.AddComponent<Rigidbody2D>();
            p.AddComponent<AudioSource>();
            p.AddComponent<BoxCollider2D>();
            PlayerControl control = p.AddComponent<PlayerControl>();
            control.Protection = Make("Protection");
            control.audioClip = new[] { new AudioClip(), new AudioClip(), new AudioClip() };
            p.AddComponent<Score>();
            p.SetActive(true);
            Make("FollowPlayer").AddComponent<AudioSource>();
            Make("Cameras").AddComponent<FollowPlayer>().Cz = -10;
            GameObject line = Make("dealLine");
            // The death line starts 28 units up, and TheDeathLineChasesThePlayer measures its
            // movement from there.
            line.transform.position = new Vector3(0, 28, 0);
            line.AddComponent<BoxCollider2D>();
            line.AddComponent<dealLine>().exclamatory = Make("Exclamatory");
            GameObject camera = Make("Main Camera", null, "MainCamera");
            camera.AddComponent<Camera>();
            camera.AddComponent<PlayerCamera>().target = p.transform;
            camera.AddComponent<Strech>();
            Make("GUI").AddComponent<GUIFollow>().CameraGame = camera;
            Make("HighScore Display").AddComponent<UILabel>();
            Make("Score Display").AddComponent<UILabel>();
            Make("Scores").AddComponent<ScoreDisplay>();
        };
    }

    void Play()
    {
        PlayRoom();
        Find<LoaderInGame>("Loader").GameFallDown();
        // The load asked for by GameFallDown takes effect on the next frame, so the player can
        // only be found after it.
        Engine.Frame(Frame);
        player = GameObject.Find("player");
        body = player.GetComponent<Rigidbody2D>();
    }

    static GameObject Thing(string name, string tag = null)
    {
        GameObject thing = Make(name, null, tag);
        thing.AddComponent<BoxCollider2D>();
        return thing;
    }

    /// <summary>
    /// Call skips one-parameter handlers when the argument is null, so the other object needs a
    /// Collider2D, which Thing adds.
    /// </summary>
    static void Trigger(GameObject target, GameObject other) { target.SendMessage("OnTriggerEnter2D", other.GetComponent<Collider2D>()); }

    [Fact]
    public void SteerCollectScoreAndDieOnAnEnemy()
    {
        Play();
        // A touch in the right quarter steers right at 5 units per second; a touch near the left
        // edge turns the player round and flips localScale.x to -1.
        Input.touches = new[] { new Touch { position = new Vector2(Screen.width * 0.75f, 10) } };
        Engine.Run(1);
        Assert.Equal(5f, body.velocity.x, 3);
        Assert.True(Find<PlayerControl>("player").facingRight);
        Input.touches = new[] { new Touch { position = new Vector2(10, 10) } };
        Engine.Run(1);
        Assert.False(Find<PlayerControl>("player").facingRight);
        Assert.Equal(-1f, player.transform.localScale.x);
        Assert.True(body.velocity.x < 0);
        Input.touches = new Touch[0];

        // A coin brings the stored Coins to 101, is destroyed by the next frame and starts
        // FollowPlayer's AudioSource.
        GameObject coin = Thing("Coin", "Coin");
        Trigger(player, coin);
        Engine.Frame(Frame);
        Assert.Equal(101, PlayerPrefs.GetInt("Coins"));
        Assert.False(coin);
        Assert.True(Find<AudioSource>("FollowPlayer").isPlaying);

        // A trigger tagged score raises Score.score to 1, stores it as HighScoreFallDown and shows
        // it on both score labels.
        Trigger(player, Thing("Gap", "score"));
        Engine.Frame(Frame);
        Assert.Equal(1, Score.score);
        Assert.Equal(1, PlayerPrefs.GetInt("HighScoreFallDown"));
        Assert.Equal("1", Find<UILabel>("Label - Score UI").text);
        Assert.Equal("1", Find<UILabel>("Score Display").text);

        // An enemy hit sets the Deal animator flag and removes the Rigidbody2D; time still runs at
        // 2.9 s and has stopped by 3.1 s, when the Game Over panel sits at the origin with the
        // final and best scores.
        player.SendMessage("OnCollisionEnter2D", new Collision2D { collider = Thing("Enemy", "Enemy").GetComponent<Collider2D>() });
        Engine.Frame(Frame);
        Assert.True(Find<Animator>("player").GetBool("Deal"));
        Assert.Null(player.GetComponent<Rigidbody2D>());
        Engine.Run(2.9f);
        Assert.Equal(1f, Time.timeScale);
        Engine.Run(0.2f);
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal("1", Find<UILabel>("Label - Score").text);
        Assert.Equal("1", Find<UILabel>("Label - Best Score").text);
        Assert.Equal(Vector3.zero, GameObject.Find("Game Over").transform.localPosition);
        // Starting again from the loader resets the static Score.score to 0.
        Find<LoaderInGame>("Loader").GameFallDown();
        Engine.Frame(Frame);
        Assert.Equal(0, Score.score);
    }

    [Fact]
    public void ThePowerUpProtectsForTenSeconds()
    {
        Play();
        // Touching an object named Strong(Clone) destroys it, shows Protection and turns the trail
        // on.
        GameObject strong = Thing("Strong(Clone)");
        Trigger(player, strong);
        Engine.Frame(Frame);
        Assert.False(strong);
        Assert.True(GameObject.Find("Protection"));
        Assert.True(player.GetComponent<TrailRenderer>().enabled);
        // While protected, an enemy hit does not kill; 10.1 s later the protection and the trail
        // are gone, and the death line kills at once, without waiting for a frame.
        player.SendMessage("OnCollisionEnter2D", new Collision2D { collider = Thing("Enemy", "Enemy").GetComponent<Collider2D>() });
        Assert.False(Find<PlayerControl>("player").isDeal);
        Engine.Run(10.1f);
        Assert.False(GameObject.Find("Protection"));
        Assert.False(player.GetComponent<TrailRenderer>().enabled);
        Trigger(player, GameObject.Find("dealLine"));
        Assert.True(Find<PlayerControl>("player").isDeal);
    }

    [Fact]
    public void TheDeathLineChasesThePlayer()
    {
        Play();
        Transform line = GameObject.Find("dealLine").transform;
        Engine.Run(1);
        // After 1 s the line is between 24.2 and 24.4, about 3.7 units lower, and the warning
        // appears somewhere between 1 s and 4 s.
        Assert.InRange(line.position.y, 28 - 3.8f, 28 - 3.6f);
        Assert.False(GameObject.Find("Exclamatory"));
        Engine.Run(3);
        Assert.True(GameObject.Find("Exclamatory"));
        // Far below, the line jumps to 28 units above the player: -100 + 28 = -72.
        player.transform.position = new Vector3(0, -100, 0);
        Engine.Frame(Frame);
        Assert.Equal(-72f, line.position.y, 3);
    }

    [Fact]
    public void TheCamerasAndGuiFollowThePlayerUpward()
    {
        Play();
        Transform camera = GameObject.Find("Main Camera").transform;
        Assert.Equal(-7.5f, Find<Camera>("Main Camera").projectionMatrix.left);
        player.transform.position = new Vector3(0, -20, 0);
        Engine.Frame(Frame);
        // The Cameras object follows the player exactly, with z from Cz = -10, but the main camera
        // does not follow downward and stays at y 0.
        Assert.Equal(new Vector3(0, -20, -10), GameObject.Find("Cameras").transform.position);
        Assert.Equal(0f, camera.position.y);
        player.transform.position = new Vector3(0, 20, 0);
        // Upward it eases: 3 s after the player reaches y 20 the camera is between 15 and 20, and
        // GUI tracks the camera at z -1.
        Engine.Run(3);
        Assert.InRange(camera.position.y, 15f, 20f);
        Assert.Equal(new Vector3(camera.position.x, camera.position.y, -1), GameObject.Find("GUI").transform.position);
    }

    [Fact]
    public void TheLooperRecyclesPanelsAndSpawnsMoreAsTheScoreGrows()
    {
        Play();
        GameObject looper = Make("BGLooper");
        BGLooper bg = looper.AddComponent<BGLooper>();
        // Four Enemy prefabs and one Strong prop come from Resources, and the panel's collider is
        // 4 by 5.
        bg.enemy = Enumerable.Range(0, 4).Select(i => (GameObject)Resources.Load("Enemy")).ToArray();
        bg.Props = new[] { (GameObject)Resources.Load("Strong") };
        GameObject pipe = Thing("Panel", "Pipe");
        ((BoxCollider2D)pipe.GetComponent<Collider2D>()).size = new Vector2(4, 5);
        // After one frame the looper is at y 11 and the panel lies within 2 units of x 0.
        Engine.Frame(Frame);
        Assert.InRange(pipe.transform.position.x, -2f, 2f);
        Assert.Equal(11f, looper.transform.position.y, 3);
        int spawnedLow = 0, spawnedHigh = 0;
        for (int i = 0; i < 400; i++)
        {
            // Each trigger moves the panel 50 units down; putting it back at 0 first makes that
            // -50 every time.
            pipe.transform.position = new Vector3(0, 0, 0);
            Trigger(looper, pipe);
            Assert.Equal(-50f, pipe.transform.position.y);
        }
        // Copies are counted by the name Instantiate gives them, Enemy(Clone), among live untagged
        // objects.
        spawnedLow = GameObject.FindGameObjectsWithTag("Untagged").Count(g => g.name == "Enemy(Clone)");
        // The same 400 triggers at score 750 must spawn more enemies than at score 0, and at least
        // one Strong prop must appear across both runs.
        Score.score = 750;
        Engine.Frame(Frame);
        for (int i = 0; i < 400; i++) Trigger(looper, pipe);
        spawnedHigh = GameObject.FindGameObjectsWithTag("Untagged").Count(g => g.name == "Enemy(Clone)") - spawnedLow;
        Assert.True(spawnedHigh > spawnedLow, spawnedLow + " then " + spawnedHigh);
        Assert.Contains(GameObject.FindGameObjectsWithTag("Untagged"), g => g.name == "Strong(Clone)");
    }

    [Fact]
    public void ThePowerUpSpinsAndVanishes()
    {
        Play();
        GameObject strong = Make("Strong(Clone)");
        strong.AddComponent<StrongScript>();
        // Two frames turn the power-up 4 degrees on z; it is still there at about 9.8 s, gone by
        // 10.1 s, and touching the player's collider removes it by the next frame.
        Engine.Frame(Frame);
        Engine.Frame(Frame);
        Assert.Equal(4f, strong.transform.localEulerAngles.z);
        Engine.Run(9.8f);
        Assert.True(strong);
        Engine.Run(0.3f);
        Assert.False(strong);
        GameObject other = Make("Strong(Clone)");
        other.AddComponent<StrongScript>();
        other.SendMessage("OnCollisionEnter2D", new Collision2D { collider = player.GetComponent<Collider2D>() });
        Engine.Frame(Frame);
        Assert.False(other);
    }

    [Fact]
    public void ScoresShowPerGame()
    {
        // Both game scenes get a GameManager with score 12, but the Bubble display shows
        // FallEffect.score, 3, while Jumper shows the GameManager's 12; each best score comes from
        // its own HighScore key.
        foreach (string game in new[] { "Bubble", "Jumper" })
            scenes[game] = () =>
            {
                BuildGameLoader();
                Make("HighScore Display").AddComponent<UILabel>();
                Make("Score Display").AddComponent<UILabel>();
                Make("GameManager").AddComponent<GameManager>().score = 12;
                Make("Scores").AddComponent<ScoreDisplay>();
            };
        PlayRoom();
        FallEffect.score = 3;
        PlayerPrefs.SetInt("HighScoreBubble", 8);
        PlayerPrefs.SetInt("HighScoreJumper", 20);
        Find<LoaderInGame>("Loader").GameBubble();
        // 0.05 s gives the deferred load a frame to take effect and the displays time to update.
        Engine.Run(0.05f);
        Assert.Equal("3", Find<UILabel>("Score Display").text);
        Assert.Equal("8", Find<UILabel>("HighScore Display").text);
        Find<LoaderInGame>("Loader").GameJumper();
        Engine.Run(0.05f);
        Assert.Equal("12", Find<UILabel>("Score Display").text);
        Assert.Equal("20", Find<UILabel>("HighScore Display").text);
    }

    [Fact]
    public void OptionsTurnRedAndTheViewFitsTheScreen()
    {
        GameObject menu = Make("Options");
        GUIText[] texts = Enumerable.Range(0, 4).Select(i => Make("Option " + i).AddComponent<GUIText>()).ToArray();
        menu.AddComponent<TextColor>().text = texts;
        // isGravity "false" with level 1 colours options 1 and 2 red; the stored "ture" with level
        // 2 colours options 0 and 3 red, so the first pair follows isGravity and the second the
        // level.
        PlayerPrefs.SetString("isGravity", "false");
        PlayerPrefs.SetInt("level", 1);
        Engine.Frame(Frame);
        Assert.Equal(new[] { Color.black, Color.red, Color.red, Color.black }, texts.Select(t => t.color));
        PlayerPrefs.SetString("isGravity", "ture");
        PlayerPrefs.SetInt("level", 2);
        Engine.Frame(Frame);
        Assert.Equal(new[] { Color.red, Color.black, Color.black, Color.red }, texts.Select(t => t.color));

        GameObject camera = Make("Main Camera", null, "MainCamera");
        camera.AddComponent<Camera>().orthographicSize = 5;
        GameObject background = Make("Background");
        background.AddComponent<SpriteRenderer>().sprite = new Sprite { bounds = new Bounds { size = new Vector3(2, 2, 0) } };
        background.AddComponent<Scale>();
        camera.AddComponent<Strech>();
        Engine.Frame(Frame);
        // Expected x scale: a view 2 × 5 = 10 units high, times 720/1280 for the screen shape the
        // test uses, over the sprite's 2-unit width, so 10 / 1280 × 720 / 2 = 2.8125.
        Assert.Equal(10f / 1280 * 720 / 2, background.transform.localScale.x, 4);
        Assert.Equal(-0.75f, camera.GetComponent<Camera>().projectionMatrix.left);
    }
}
