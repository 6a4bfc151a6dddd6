// The start: plays the engine's part.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Host
{
    /// <summary>
    /// Set by the PlayTaiXiu scene action once its Start has run; Frame and State read it, so that
    /// scene must load first.
    /// </summary>
    public static PlayGame game;

    public static void Main()
    {
        Register();
        SceneManager.LoadScene("SplashScreen");
        // Polls every 100 ms until a scene action sets game.
        while (game == null)
        {
            System.Threading.Thread.Sleep(100);
        }
        Console.WriteLine(State());
        while (!Application.isQuitting)
        {
            // End of input is fed in as "escape", ending the loop by the same path as a typed
            // escape.
            Console.WriteLine(Frame(Console.ReadLine() ?? "escape"));
        }
    }

    public static void Register()
    {
        SceneManager.scenes["SplashScreen"] = () => Call(new SplashScreen(), "Start");
        SceneManager.scenes["PlayTaiXiu"] = () =>
        {
            Call(new Ads(), "Start");
            PlayGame playGame = new()
            {
                ResultImage1 = new(), ResultImage2 = new(), ResultImage3 = new(), ResultImage4 = new(),
                lsImage = [new("face1"), new("face2")],
                btnNap = new(), btnClose = new(), aniShake = new()
            };
            Call(playGame, "Start");
            game = playGame;
        };
    }

    public static string Frame(string line)
    {
        // Clicks pass only while their button is active; && binds before ||, pairing each name
        // with its own button.
        if (line == "open" && game.btnNap.gameObject.activeSelf || line == "close" && game.btnClose.gameObject.activeSelf)
        {
            game.click(line);
        }
        // Any other line clears the key, so Escape lasts for one Update.
        Input.pressed = line == "escape" ? KeyCode.Escape : null;
        Call(game, "Update");
        return State();
    }

    public static string State() => $"{game.ResultImage1.sprite.name} {game.ResultImage2.sprite.name} {game.ResultImage3.sprite.name} {game.ResultImage4.sprite.name}"
        + $" lid {game.btnNap.gameObject.activeSelf} close {game.btnClose.gameObject.activeSelf} shakes {game.aniShake.triggers.Count}";

    /// <summary>
    /// Only non-public instance methods are found; any other name throws a NullReferenceException.
    /// </summary>
    static void Call(object script, string method) => script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
}
