/*
 * Checks the local high scores: a time submitted under a typed name, its rank among the ten slots
 * of its difficulty, and the values saved in PlayerPrefs. It also checks that the name letters
 * wrap at both ends, and that Reset Scores clears the scores only on yes.
 */
using UnityEngine;
using Xunit;

public class LocalScoreTests
{
    /// <summary>
    /// Down twice and A opens High Scores, then down once and A opens Local Scores.
    /// </summary>
    static void OpenLocalScores()
    {
        Play.Tap(0, -1);
        Play.Tap(0, -1);
        Play.Press("A");
        Play.Tap(0, -1);
        Play.Press("A");
    }

    [Fact]
    public void ASubmittedTimeStandsAtItsRankInLocalScoresAndAfterANewStart()
    {
        globals game = Play.Start();
        Play.Tap(0, -1);
        Play.Press("A");
        Engine.Run(10);
        string time = globals.gameTime.ToString("F2");
        //from Submit Time: up to the third "+", left to the first; "BAC", then down to Submit Time
        Play.Tap(0, 1);
        Play.Tap(-1, 0);
        Play.Tap(-1, 0);
        Play.Press("A");
        Play.Press("A");
        Play.Tap(1, 0);
        Play.Press("A");
        Play.Tap(1, 0);
        // Two presses on the first letter, one on the second and three on the third give the
        // letter indices 2, 1 and 3, which are saved as playerName and shown as "BAC".
        for (int i = 0; i < 3; i++) Play.Press("A");
        Play.Tap(0, -1);
        Play.Press("A");
        Assert.Equal("\nScore submitted", game.messageBoxMessage);
        Play.Press("A");
        Play.Press("B");

        OpenLocalScores();
        Assert.Equal("localHighScores", game.screen);
        // The names are drawn as one text. The name is padded to nine characters, and each of the
        // ten rows ends with a newline, so nine empty rows follow.
        Assert.True(Play.Shows("BAC      \n\n\n\n\n\n\n\n\n\n"));
        Assert.True(Play.Shows(time + "\n0.00\n0.00\n0.00\n0.00\n0.00\n0.00\n0.00\n0.00\n0.00\n"));

        game = Play.Start(fresh: false);
        Assert.Equal(new[] { 2, 1, 3, 0, 0, 0, 0, 0, 0 }, game.playerName);
        OpenLocalScores();
        Assert.True(Play.Shows("BAC      \n\n\n\n\n\n\n\n\n\n"));
    }

    [Fact]
    public void ATimeBelowAllTenStaysOutAndTheRanksBelowAnEntryMoveDown()
    {
        globals game = Play.Start();
        for (int i = 0; i < 10; i++)
        {
            game.localHardHighScores[i] = 100 - i * 10;
            game.localHardHighScoreNames[i] = "N" + i;
        }
        // Difficulty 1 ranks into localHardHighScores, leaving localHighScores at 0.
        globals.gameDifficulty = 1;
        globals.gameTime = 5;
        game.sendLocalScore();
        Assert.Equal(new float[] { 100, 90, 80, 70, 60, 50, 40, 30, 20, 10 }, game.localHardHighScores);

        globals.gameTime = 55;
        // The time 55 goes in between 60 and 50, at index 5. The rows below move down one and 10
        // drops off. The PlayerPrefs keys count from 1, so index 5 is saved as
        // playerHardHighScore6.
        game.sendLocalScore();
        Assert.Equal(new float[] { 100, 90, 80, 70, 60, 55, 50, 40, 30, 20 }, game.localHardHighScores);
        Assert.Equal("N5", game.localHardHighScoreNames[6]);
        Assert.Equal(55, PlayerPrefs.GetFloat("playerHardHighScore6"));
        Assert.Equal(0, game.localHighScores[0]);
    }

    [Fact]
    public void TheLettersWrapBothWays()
    {
        globals game = Play.Start();
        Play.RunToEnd(game);
        Play.Tap(0, 1);
        Play.Tap(0, 1);
        Play.Tap(-1, 0);
        Play.Tap(-1, 0);
        Play.Press("A");
        // Stepping below letter 0 wraps to 37, and stepping up from 37 comes back to 0.
        Assert.Equal(37, game.playerName[0]);
        Play.Tap(0, -1);
        Play.Press("A");
        Assert.Equal(0, game.playerName[0]);
    }

    [Fact]
    public void ResetScoresWithNoKeepsTheScoresAndWithYesEmptiesThem()
    {
        globals game = Play.Start();
        globals.gameTime = 12;
        // Play.Start sets the difficulty to 0, so this time goes into localHighScores.
        game.sendLocalScore();
        Play.Tap(0, -1);
        Play.Tap(0, -1);
        Play.Press("A");

        Play.ClickOn("Reset Scores");
        Assert.True(game.showMessageBox);
        Play.Press("B");
        Assert.False(game.showMessageBox);
        Assert.Equal(12, game.localHighScores[0]);

        Play.ClickOn("Reset Scores");
        Play.Press("A");
        Assert.Equal(0, game.localHighScores[0]);
        // Confirming the reset also clears the saved playerHighScore1 key.
        Assert.Equal(0, PlayerPrefs.GetFloat("playerHighScore1"));
    }
}
