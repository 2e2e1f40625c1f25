/*
 * Checks menu moves made with the pad and with clicks, and that the credits link prints an "open
 * url" line. It also checks that the volume set with the stick is saved on leaving Settings and
 * read again at the next start, and that quitting asks for confirmation first.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void StartsOnTheMenuAndThePadAndClicksMoveBetweenScreens()
    {
        globals game = Play.Start();
        Assert.Equal("menu", game.screen);
        Assert.True(Play.Shows("Start") && Play.Shows("High Scores") && Play.Shows("Credits") && Play.Shows("Settings"));

        Play.Tap(0, -1);
        Play.Tap(0, -1);
        Play.Press("A");
        Assert.Equal("highScores", game.screen);
        Assert.True(Play.Shows("Local Scores"));
        Play.Press("B");
        Assert.Equal("menu", game.screen);

        Play.ClickOn("Credits");
        Assert.Equal("credits", game.screen);
        // Console output is redirected so the test can capture what opening the link prints.
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        Play.ClickOn("http://gamesite.example");
        Console.SetOut(console);
        Assert.Contains("open url: http://gamesite.example", printed.ToString());
        // The credits screen's button with empty text returns to the menu.
        Play.ClickOn("");
        Assert.Equal("menu", game.screen);
    }

    [Fact]
    public void TheVolumeMovesWithTheStickIsSavedOnLeavingAndReadAtTheNextStart()
    {
        Play.Start();
        for (int i = 0; i < 4; i++) Play.Tap(0, -1);
        Play.Press("A");
        Input.Stick(-1, 0);
        // Holding left for 0.4 seconds leaves the volume at 0.6, checked to two decimal places.
        Engine.Run(0.4f);
        Input.Stick(0, 0);
        Assert.Equal(0.6f, AudioListener.volume, 2);
        Play.Press("B");

        globals game = Play.Start(fresh: false);
        Assert.Equal("menu", game.screen);
        Assert.Equal(0.6f, AudioListener.volume, 2);
    }

    [Fact]
    public void TheExitAsksFirstBKeepsTheGameAndAQuits()
    {
        globals game = Play.Start();
        Play.ClickOn("X");
        Assert.Contains("Are you sure?", game.messageBoxMessage);
        Play.Press("B");
        Assert.False(game.showMessageBox);
        Assert.False(Application.quit);

        // One step up from the first entry selects the exit button.
        Play.Tap(0, 1);
        Play.Press("A");
        Assert.True(game.showMessageBox);
        Play.Press("A");
        Assert.True(Application.quit);
    }
}
