using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game through its start, as the example does, and plays it with the pad and the mouse.
public static class Play
{
    /// <summary>
    /// Kept between starts so that fresh: false reopens the same file.
    /// </summary>
    public static string prefs;

    // A new start; fresh: on a new PlayerPrefs file, else on the last one. paid: the store answers paid.
    public static globals Start(bool fresh = true, bool paid = false, string scoreServer = null)
    {
        // A new temp file per fresh start keeps saved scores and settings from leaking between
        // tests.
        if (fresh) prefs = Path.Combine(Path.GetTempPath(), "supergridrun-" + Guid.NewGuid() + ".txt");
        Engine.Reset();
        PlayerPrefs.path = prefs;
        Billing.Store.answersPaidForTests = paid;
        // A null value removes the variable, so no score server is set.
        Environment.SetEnvironmentVariable("SUPERGRIDRUN_SCORE_SERVER", scoreServer);
        // Static game state and the random seed are reset so each run is repeatable.
        globals.gameDifficulty = 0;
        globals.gameTime = 0;
        UnityEngine.Random.seed = 1;
        globals game = gameScene.load();
        // One frame draws the first screen before the caller asserts on it.
        Engine.Frame();
        return game;
    }

    public static void Tap(float x, float y)
    {
        // The stick is centred again on a second frame so the next Tap starts from rest.
        Input.Stick(x, y);
        Engine.Frame();
        Input.Stick(0, 0);
        Engine.Frame();
    }

    public static void Press(string button)
    {
        Input.Press(button);
        Engine.Frame();
        Engine.Frame();
    }

    public static void ClickOn(string button)
    {
        Drawn d = Engine.screen.Find(s => s.kind == "button" && s.text == button);
        Input.Click(d.rect.x + d.rect.width / 2, d.rect.y + d.rect.height / 2);
        // Runs 0.2 s so the click's screen change has happened before the caller checks.
        Engine.Run(0.2f);
    }

    public static bool Shows(string text)
    {
        return Engine.screen.Exists(d => d.text == text);
    }

    // Plays from the menu until the run ends on the submit screen.
    public static void RunToEnd(globals game)
    {
        game.startGame();
        // Capped at 6000 frames so a run that never ends cannot hang the test.
        for (int i = 0; i < 6000 && game.screen != "submitscore"; i++) Engine.Frame();
    }
}
