/*
 * Tests that play the maze game through its own scripts. Each test loads SampleScene with
 * Play.Load, which can preset PlayerPrefs pairs, and then drives the returned Player with clicks
 * on the camera's handlers, keys, drags, rolls and waits. It then checks Main's static state, the
 * stored prefs, the clones in the scene and what the SDK stubs recorded. Expected tile counts are
 * read from the level table through Cells, so the tests follow the table's data rather than fixed
 * numbers. Most tests tap the prompt through Continue first, because before that tap a roll leaves
 * the ball where it was.
 */
using System.Linq;
using Facebook.Unity;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class MazeTests
{
    /// <summary>
    /// Walks the level's 7x7 grid in 49 steps, with row i / 7 and column i % 7 (i = 10 gives row 1,
    /// column 3), and counts the cells whose code is one of codes; Cells(3, 2, 9, 11) counts level
    /// 3's cells holding 2, 9 or 11.
    /// </summary>
    static int Cells(int level, params int[] codes)
    {
        int n = 0;
        foreach (int cell in Enumerable.Range(0, 49).Select(i => levels.array2D[level, i / 7, i % 7])) if (codes.Contains(cell)) n++;
        return n;
    }

    /// <summary>
    /// Reads Main's private levelsClone afresh on each use, so it shows the marks as they are now;
    /// the tests index it as level, row (ballY), column (ballX).
    /// </summary>
    static int[,,] Marks { get { return Play.Field<int[,,]>(Play.Camera.GetComponent<Main>(), "levelsClone"); } }

    /// <summary>
    /// Returns the same player so that a load, a tap and a roll can be chained in one expression.
    /// </summary>
    static Player Continue(Player p)
    {
        p.Run("click TapContinue Main Camera");
        return p;
    }

    [Fact]
    public void FirstLaunchStartsLevelOneAndASavedLevelResumes()
    {
        Play.Load("SampleScene");
        Assert.Equal(1, Main.level);
        // A first launch stores level 1 under InstaChik, and a preset InstaChik of 3 makes the
        // game start at level 3.
        Assert.Equal(1, PlayerPrefs.GetInt("InstaChik"));
        Play.Load("SampleScene", ("InstaChik", 3));
        Assert.Equal(3, Main.level);
        // The tile clones are built from level 3's cells holding codes 2, 9 and 11, and the wall
        // clones from those holding code 1.
        Assert.Equal(Cells(3, 2, 9, 11), Play.Count("Cube2(Clone)"));
        Assert.Equal(Cells(3, 1), Play.Count("Cube(Clone)"));
        Assert.Equal(1, Play.Count("Sphere2(Clone)"));
        // Level 3 sets the field of view to 72; the last test expects 84 for level 4.
        Assert.Equal(72, Play.Camera.GetComponent<Camera>().fieldOfView);
        Assert.Equal("Level 3", Play.Camera.GetComponent<ControllerAnimation>().Levels.text);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TapContinueHidesThePromptAndLetsTheBallMove()
    {
        Player p = Play.Load("SampleScene");
        // Before the prompt is tapped, a roll right leaves ballX at 1; after the tap the same roll
        // slides it to 5.
        Play.Roll(p, "right");
        Assert.Equal(1, Main.ballX);
        Continue(p);
        Assert.Equal(1, Main.MonaDvig);
        Assert.False(Play.Prompt.enabled);
        Assert.False(Play.Named("Palivo").activeSelf);
        Play.Roll(p, "right");
        Assert.Equal(5, Main.ballX);
    }

    [Fact]
    public void AMoveSlidesToTheWallAndPaintsTheTilesPassed()
    {
        Player p = Continue(Play.Load("SampleScene"));
        Play.Roll(p, "right");
        Assert.Equal((5, 1), (Main.ballX, Main.ballY));
        // Rolling right from column 1 to column 5 on row 1 marks columns 2 to 5 with 10, while the
        // cell below the stop, row 2 column 5, keeps 2.
        Assert.Equal(new[] { 10, 10, 10, 10 }, Enumerable.Range(2, 4).Select(x => Marks[1, 1, x]));
        Assert.Equal(2, Marks[1, 2, 5]);
        // The tile clone at world x 3, z 0.58 is one the ball crossed: its child 2 renderer is
        // shown and its child 0 renderer is hidden.
        GameObject crossed = Engine.sceneObjects.First(go => go.name == "Cube2(Clone)"
            && Mathf.Abs(go.transform.position.x - 3f) < 0.01f && Mathf.Abs(go.transform.position.z - 0.58f) < 0.01f);
        Assert.True(crossed.transform.GetChild(2).GetComponent<MeshRenderer>().enabled);
        Assert.False(crossed.transform.GetChild(0).GetComponent<MeshRenderer>().enabled);
        // After this one move, exactly five tile clones have child 0's renderer off, and all the
        // others keep it on.
        Assert.Equal(Play.Count("Cube2(Clone)") - 5, Engine.sceneObjects.Count(go => go.name == "Cube2(Clone)" && go.transform.GetChild(0).GetComponent<MeshRenderer>().enabled));

        // Reloading rebuilds level 1 from its table, so the tile count is full again and Marks[1,
        // 1, 2] is back to 2; painted tiles are not kept across a load.
        p.Load("SampleScene");
        Assert.Equal(Cells(1, 2, 9), Play.Count("Cube2(Clone)"));
        Assert.Equal(2, Marks[1, 1, 2]);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void FinishingALevelStartsTheNextAndEveryFifthAsksForAVideo()
    {
        Player p = Continue(Play.Load("SampleScene"));
        Play.Solve(p, 1);
        p.Wait(3);
        // Waiting 3 seconds after the last roll lets the level end: the app event carries level 1
        // and InstaChik now holds 2.
        Assert.Contains("FB.LogAppEvent AchievedLevel Level№=1", FB.calls);
        Assert.Equal(2, Main.level);
        Assert.Equal(2, PlayerPrefs.GetInt("InstaChik"));
        Assert.Equal(Cells(2, 2, 9), Play.Count("Cube2(Clone)"));
        Assert.Equal(1, Play.Count("Sphere(Clone)"));
        Assert.Equal("TAP TO CONTINUE", Play.Prompt.text);
        Assert.True(Play.Prompt.enabled);
        // The next level waits for a new tap: MonaDvig is back to 0 and the prompt shows again.
        Assert.Equal(0, Main.MonaDvig);

        // Starting at level 4: finishing it shows the interstitial once and changes the prompt to
        // the video offer.
        p = Continue(Play.Load("SampleScene", ("InstaChik", 4)));
        AdManager ads = Play.Camera.GetComponent<AdManager>();
        Play.Solve(p, 4);
        p.Wait(3);
        Assert.Equal(1, Play.Field<InterstitialAd>(ads, "interstitial").shown);
        Assert.Equal("TAP TO OPEN NEW LEVELS. WATCH AD", Play.Prompt.text);
        // After a tap on that prompt and the solving of level 5, the rewarded video has been shown
        // once and the game is on level 6 with the plain prompt.
        Play.Solve(Continue(p), 5);
        p.Wait(3);
        Assert.Equal(1, RewardBasedVideoAd.Instance.shown);
        Assert.Equal(6, Main.level);
        Assert.Equal("TAP TO CONTINUE", Play.Prompt.text);

        // Finishing level 6 leaves the level and the stored pref at 6 and rebuilds its tiles in
        // full, and after a tap a roll still sets MonaDvig to 1.
        Play.Solve(Continue(p), 6);
        p.Wait(3);
        Assert.Equal(6, Main.level);
        Assert.Equal(6, PlayerPrefs.GetInt("InstaChik"));
        Assert.Equal(Cells(6, 2, 9), Play.Count("Cube2(Clone)"));
        Play.Roll(Continue(p), "down");
        p.Wait(3);
        Assert.Equal(1, Main.MonaDvig);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void ConsentSwitchesPersonalisedAds()
    {
        Player p = Play.Load("SampleScene");
        p.Run("click OnSet Main Camera");
        Assert.True(Play.Named("PolicyPanel").activeSelf);
        Assert.True(Play.Named("RollsTes").GetComponent<Image>().enabled);
        Assert.False(Play.Prompt.enabled);
        // Person works as a toggle: the first click stores 1 and logs nothing, and the second
        // stores 0 and logs the ClickNo event.
        p.Run("click Person Main Camera");
        Assert.Equal(1, PlayerPrefs.GetInt("Person"));
        Assert.True(Play.Named("NoPerson").GetComponent<Text>().enabled);
        Assert.False(Play.Named("RollsTes").GetComponent<Image>().enabled);
        Assert.Empty(FB.calls);
        p.Run("click Person Main Camera");
        Assert.Equal(0, PlayerPrefs.GetInt("Person"));
        Assert.Equal(new[] { "FB.LogAppEvent ClickNo ClickNii=1" }, FB.calls);
        p.Run("click OnDecline Main Camera");
        Assert.False(Play.Named("PolicyPanel").activeSelf);
        Assert.True(Play.Prompt.enabled);

        // With Person preset to 1, both ad requests made after start carry the extra npa = "1".
        p = Play.Load("SampleScene", ("Person", 1));
        p.Wait(3);
        AdManager ads = Play.Camera.GetComponent<AdManager>();
        Assert.Equal("1", Play.Field<BannerView>(ads, "bannerView").request.extras["npa"]);
        Assert.Equal("1", Play.Field<InterstitialAd>(ads, "interstitial").request.extras["npa"]);
    }

    [Fact]
    public void AdsAreAskedForTwoSecondsAfterStartUnlessNoAds()
    {
        Player p = Play.Load("SampleScene");
        AdManager ads = Play.Camera.GetComponent<AdManager>();
        // Clicks on the ad handlers before any ad exists must not raise errors; this is checked at
        // the end of the first part.
        p.Run("click InterSt Main Camera");
        p.Run("click GameOv Main Camera");
        // After 1 second there is still no banner, and after 2 seconds there is a banner whose
        // request has no extras, because Person is unset.
        p.Wait(1);
        Assert.Null(Play.Field<BannerView>(ads, "bannerView"));
        p.Wait(1);
        Assert.Empty(Play.Field<BannerView>(ads, "bannerView").request.extras);
        Assert.True(Play.Field<InterstitialAd>(ads, "interstitial").IsLoaded());

        p.Run("click GameOv Main Camera");
        // Runs the game's StrRi coroutine directly and lets 16 seconds pass before InterReq asks
        // again; the interstitial is then loaded.
        ads.StartCoroutine(ads.StrRi());
        p.Wait(16);
        p.Run("click InterReq Main Camera");
        p.Wait(1);
        Assert.True(Play.Field<InterstitialAd>(ads, "interstitial").IsLoaded());
        Assert.Empty(Engine.errors);

        // With NoAds preset to 1, neither ad object is created, even 3 seconds after start.
        p = Play.Load("SampleScene", ("NoAds", 1));
        ads = Play.Camera.GetComponent<AdManager>();
        p.Wait(3);
        p.Run("click GameOv Main Camera");
        Assert.Null(Play.Field<BannerView>(ads, "bannerView"));
        Assert.Null(Play.Field<InterstitialAd>(ads, "interstitial"));
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void NoAdsIsStoredOnlyForAPaidPurchase()
    {
        Player p = Play.Load("SampleScene");
        // A declined purchase stores nothing, and the NoAds object is still active, since Find
        // sees only active objects.
        p.Run("click NoAddi Main Camera");
        Assert.Equal(0, PlayerPrefs.GetInt("NoAds"));
        Assert.NotNull(GameObject.Find("NoAds"));
        // A paid purchase through Buy4Pur still leaves NoAds at 0; only a paid NoAddi stores 1 and
        // hides the NoAds object.
        UnityPurchasing.LetNextPurchaseThrough();
        p.Run("click Buy4Pur Main Camera");
        Assert.Equal(0, PlayerPrefs.GetInt("NoAds"));
        UnityPurchasing.LetNextPurchaseThrough();
        p.Run("click NoAddi Main Camera");
        Assert.Equal(1, PlayerPrefs.GetInt("NoAds"));
        Assert.Null(GameObject.Find("NoAds"));
        p.Load("SampleScene");
        // After a reload, the stored NoAds keeps its object inactive from the start.
        Assert.False(Play.Named("NoAds").activeSelf);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void AdClicksAreLogged()
    {
        Player p = Play.Load("SampleScene");
        p.Run("click Bump Main Camera");
        p.Run("click Blast Main Camera");
        Assert.Equal(new[] { "FB.LogAppEvent ClickBump ClickAds=1", "FB.LogAppEvent ClickBlast ClickAds=1" }, FB.calls);
    }

    [Fact]
    public void FinishingLevelThreeEasesTheCameraToLevelFoursZoom()
    {
        Player p = Continue(Play.Load("SampleScene", ("InstaChik", 3)));
        Play.Solve(p, 3);
        // 5 seconds after level 3 is finished, level 4 is running and the camera has reached 84
        // from its earlier 72.
        p.Wait(5);
        Assert.Equal(4, Main.level);
        Assert.Equal(84, Play.Camera.GetComponent<Camera>().fieldOfView);
    }

    [Fact]
    public void InputIsIgnoredWhileTheBallMovesAndForDiagonalSwipes()
    {
        Player p = Continue(Play.Load("SampleScene"));
        // The down key comes while the ball is still moving and is ignored; the loop runs frames
        // until the ball stops, at most 600 frames.
        p.Run("key right");
        p.Run("key down");
        for (int i = 0; i < 600 && Main.moving; i++) p.Frame();
        Assert.Equal((5, 1), (Main.ballX, Main.ballY));
        Assert.Equal(2, Marks[1, 2, 5]);
        // A diagonal drag starts no move, while a straight drag of (0, -100) rolls the ball from
        // row 1 to row 3.
        p.Run("drag -100 -100");
        Assert.False(Main.moving);
        p.Run("drag 0 -100");
        for (int i = 0; i < 600 && Main.moving; i++) p.Frame();
        Assert.Equal((5, 3), (Main.ballX, Main.ballY));
    }

    [Fact]
    public void ALevelIsNotFinishedWhileATileIsLeft()
    {
        Player p = Continue(Play.Load("SampleScene"));
        // These four rolls leave at least one tile unpainted, so after 3 seconds the level is
        // still 1, no app event has been logged and MonaDvig stays 1.
        foreach (string key in new[] { "right", "down", "left", "down" }) Play.Roll(p, key);
        p.Wait(3);
        Assert.Equal(1, Main.level);
        Assert.Empty(FB.calls);
        Assert.Equal(1, Main.MonaDvig);
    }
}
