// Tests of the jobs.
using System;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class Tests
{
    /// <summary>
    /// xUnit makes a new Tests per test, so each one captures output and reloads the game; static
    /// stub state such as Application.isQuitting is shared.
    /// </summary>
    System.IO.StringWriter output = new();

    public Tests()
    {
        Console.SetOut(output);
        Host.Register();
        SceneManager.LoadScene("PlayTaiXiu");
    }

    [Fact]
    public void SplashLoadsTheGameAfterSevenSeconds()
    {
        Host.game = null;
        SceneManager.LoadScene("SplashScreen");
        // 6.5 s then 7.5 s bracket the seven-second load by half a second each side.
        Thread.Sleep(6500);
        Assert.Null(Host.game);
        Thread.Sleep(1000);
        Assert.NotNull(Host.game);
    }

    [Fact]
    public void StartDrawsAndShakes()
    {
        Assert.Equal((SleepTimeout.NeverSleep, 0, 60), (Screen.sleepTimeout, QualitySettings.vSyncCount, Application.targetFrameRate));
        Assert.Matches("^(face[12] ){4}lid True close True shakes 1$", Host.State());
    }

    [Fact]
    public void OpenHidesCloseForASecond()
    {
        Host.Frame("open");
        // Open hid both buttons, so this close is not clicked and the frame only reports state.
        Assert.EndsWith("lid False close False shakes 1", Host.Frame("close"));
        Thread.Sleep(1200);
        Assert.EndsWith("close True shakes 1", Host.State());
    }

    [Fact]
    public void CloseDrawsAgainAndShakes()
    {
        Host.game.btnNap.gameObject.SetActive(false);
        Host.game.lsImage = [new("new")];
        // With the lid hidden, close is expected to redraw all four from the one-sprite list and
        // add a second shake.
        Assert.Equal("new new new new lid True close True shakes 2", Host.Frame("close"));
    }

    [Fact]
    public void EscapeQuits()
    {
        Host.Frame("escape");
        Assert.True(Application.isQuitting);
    }

    [Fact]
    public void AdsWritesABanner() => Assert.Contains("banner ca-app-pub-0000000000000000/0000000000 SmartBanner Top", output.ToString());
}
