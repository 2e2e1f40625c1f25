/*
 * Starts the score server in this process on a free loopback port and points the game at it
 * through Play.Start's scoreServer argument. The tests check that a submitted time reaches the
 * server and comes back in the weekly and all-time lists, that the weekly list drops old scores,
 * and what the game shows when nothing is listening.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class GlobalScoreTests
{
    /// <summary>
    /// Binding to port 0 lets the system pick a free port. The probe is stopped so the score server
    /// can bind that port itself.
    /// </summary>
    static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    /// <summary>
    /// Down twice and A opens High Scores, then down twice and A opens the global lists. The 0.1
    /// seconds gives the download time to finish.
    /// </summary>
    static void OpenGlobalScores()
    {
        Play.Tap(0, -1);
        Play.Tap(0, -1);
        Play.Press("A");
        Play.Tap(0, -1);
        Play.Tap(0, -1);
        Play.Press("A");
        Engine.Run(0.1f);
    }

    [Fact]
    public void ASubmittedScoreReachesTheServerAndComesBackInTheGlobalListsWithThePlayersRow()
    {
        ScoreServer server = new ScoreServer();
        int port = FreePort();
        server.Start(port);
        globals game = Play.Start(scoreServer: "http://localhost:" + port);
        Play.Tap(0, -1);
        Play.Press("A");
        // Ten seconds lets the run end on the submit screen, as RunTests shows a run doing within
        // about seven seconds.
        Engine.Run(10);
        string time = globals.gameTime.ToString("F2");
        Play.Tap(0, 1);
        Play.Press("A");
        Play.Tap(0, -1);
        // The current culture uses a comma only while the submit is pressed and sent. The server
        // parses with the invariant culture, so the check after it shows that the game sends its
        // time with a dot.
        CultureInfo comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        comma.NumberFormat.NumberDecimalSeparator = ",";
        CultureInfo.CurrentCulture = comma;
        Play.Press("A");
        Assert.Contains("Sending online...", game.messageBoxMessage);
        Engine.Run(0.1f);
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Assert.Equal(time, server.scores[0].time.ToString("F2"));
        Assert.True(game.messageBoxYesButton);
        Play.Press("A");
        Assert.Single(server.scores);
        Play.Press("B");

        OpenGlobalScores();
        server.Stop();
        Assert.Equal("globalHighScores", game.screen);
        Assert.False(game.showMessageBox);
        // The server answers "1|  A      |time|", and splitting that on '|' gives four items, the
        // last one empty.
        Assert.Equal(new object[] { "1", "  A      ", time, "" }, new[] { game.WeeklyScoreData[0], game.WeeklyScoreData[1], game.WeeklyScoreData[2], game.WeeklyScoreData[3] });
        Assert.Equal(4, game.AllTimeScoreData.length);
        Assert.Equal(4, game.yourWeeklyScoreData.length);
        Assert.Equal("1", game.yourAllTimeScoreData[0]);
        Assert.True(Play.Shows("  A      ") && Play.Shows(time));
    }

    [Fact]
    public void TheWeeklyListLeavesOutScoresOlderThanAWeekWhereAllTimeKeepsThemAndThePlayersRow()
    {
        ScoreServer server = new ScoreServer();
        int port = FreePort();
        server.Start(port);
        Score old = new Score();
        // This score has the default difficulty 0 and is eight days old, so it falls outside the
        // weekly window. Its name of nine spaces matches a fresh player's name.
        old.name = "         ";
        old.time = 50;
        old.when = DateTime.UtcNow.AddDays(-8);
        server.scores.Add(old);
        globals game = Play.Start(scoreServer: "http://localhost:" + port);

        OpenGlobalScores();
        server.Stop();
        // An empty weekly answer, split on '|', gives one empty item, so the length is 1.
        Assert.Equal(1, game.WeeklyScoreData.length);
        Assert.Equal(1, game.yourWeeklyScoreData.length);
        Assert.Equal(new object[] { "1", "         ", "50.00", "" }, new[] { game.AllTimeScoreData[0], game.AllTimeScoreData[1], game.AllTimeScoreData[2], game.AllTimeScoreData[3] });
        Assert.Equal(4, game.yourAllTimeScoreData.length);
        // "50.00" is drawn twice: once in the all-time list and once in the player's own all-time
        // row.
        Assert.Equal(2, Engine.screen.FindAll(d => d.text == "50.00").Count);
    }

    [Fact]
    public void WithTheServerDownSubmitKeepsTheLocalScoreAndGlobalScoresSaysNoConnection()
    {
        // Nothing listens on this free port.
        globals game = Play.Start(scoreServer: "http://localhost:" + FreePort());
        Play.Tap(0, -1);
        Play.Press("A");
        Engine.Run(10);
        Play.Press("A");
        // The local score is kept even though sending fails.
        Assert.Equal("\nScore submitted", game.messageBoxMessage);
        Assert.Equal(globals.gameTime, game.localHighScores[0]);
        Play.Press("A");
        Play.Press("B");

        OpenGlobalScores();
        Assert.Equal("highScores", game.screen);
        Assert.Contains("No connection found", game.messageBoxMessage);
    }
}
