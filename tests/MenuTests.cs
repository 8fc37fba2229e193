/*
 * Checks that the start scene's menu buttons load their scenes and that Back returns to Star. It
 * also checks that two link buttons hand their addresses to the browser in click order, and that
 * start-up calls FB.Init then FB.ActivateApp and sets 60 frames a second.
 */
using System.Linq;
using Facebook.Unity;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void EachMenuButtonLoadsItsScene()
    {
        Player p = Play.Load("Star");
        p.Run("click rollir Menu");
        Assert.Equal("SampleScene", Engine.sceneName);
        Assert.NotNull(Play.Camera.GetComponent<Main>());
        p.Run("click Nazad Back");
        Assert.Equal("Star", Engine.sceneName);
        p.Run("click Tower Menu");
        Assert.Equal("GameScense", Engine.sceneName);
        Assert.NotNull(GameObject.Find("Directional Light").GetComponent<LevelManager>());
        GameObject back = GameObject.Find("Back");
        p.Run("click Nazad Back");
        Assert.Equal("Star", Engine.sceneName);
        // Unity's bool test on a destroyed object is false, so this passes only if the Back object
        // from GameScense is gone once Star reloads.
        Assert.False(back);
        Assert.NotNull(GameObject.Find("Menu").GetComponent<Perehod>());
        p.Run("click Sticki Menu");
        Assert.Equal("StackScense", Engine.sceneName);
        // StackScense must load with no scene objects at all.
        Assert.Empty(Engine.sceneObjects);
    }

    [Fact]
    public void LinksAreHandedToTheBrowser()
    {
        Player p = Play.Load("Star");
        p.Run("click OpenPrivacyPolicy Menu");
        p.Run("click Uska Menu");
        Assert.Equal(new[] { "https://www.studio.example/privacy/smash-tower/", "https://studio-site.example/" }, Application.openedURLs);
    }

    [Fact]
    public void StartUpInitialisesFacebookAndTheFrameRate()
    {
        Player p = Play.Load("Star");
        Assert.Equal(new[] { "FB.Init", "FB.ActivateApp" }, FB.calls);
        Assert.Equal(60, Application.targetFrameRate);
        // Pausing adds no FB call, so the count stays at two; resuming then logs a second
        // FB.ActivateApp after the first two calls.
        p.Run("pause");
        Assert.Equal(2, FB.calls.Count);
        p.Run("resume");
        Assert.Equal(new[] { "FB.Init", "FB.ActivateApp", "FB.ActivateApp" }, FB.calls);
        Assert.Empty(Engine.errors);
    }
}
