/*
 * Plays runs through the menus, or calls updateAchievements directly after setting the difficulty,
 * time and play count. Each test then checks which Achievement keys in PlayerPrefs turn on, and
 * when. The cases are ten runs with the popup and the achievements screen, time thresholds that
 * depend on the difficulty, play-count thresholds, and the one that needs all the others. Each
 * test starts on a fresh prefs file, so every flag starts at 0.
 */
using UnityEngine;
using Xunit;

public class AchievementTests
{
    [Fact]
    public void TheTenthRunShowsItsPopupAndTheAchievementsScreenCountsIt()
    {
        globals game = Play.Start();
        // From the menu, one step down and A starts a run.
        Play.Tap(0, -1);
        Play.Press("A");
        for (int run = 1; run <= 10; run++)
        {
            while (game.screen != "submitscore") Engine.Frame();
            if (run == 10) break;
            Play.Tap(0, -1);
            Play.Press("A");
        }
        Assert.True(Play.Shows("Achievement Unlocked\n10 Plays\nPlay 10 games"));
        // The popup is gone after five more seconds.
        Engine.Run(5);
        Assert.False(Play.Shows("Achievement Unlocked\n10 Plays\nPlay 10 games"));

        // B goes back to the menu, and down twice with A opens High Scores. The next A, with no
        // move, opens the achievements screen.
        Play.Press("B");
        Play.Tap(0, -1);
        Play.Tap(0, -1);
        Play.Press("A");
        Play.Press("A");
        Assert.Equal("achievements", game.screen);
        Assert.True(Play.Shows("1 / 19 Achievements"));
        // The first drawn item whose text starts with "achievement" must be "achievementUnlocked".
        Assert.Equal("achievementUnlocked", Engine.screen.Find(d => d.text.StartsWith("achievement")).text);
    }

    [Fact]
    public void TheTimeAchievementsGoByTheDifficultyPlayed()
    {
        globals game = Play.Start();
        // Difficulty 1 with 45 seconds gives Normal30 only. It does not give Normal60, which needs
        // 60, and it does not give Easy30, which belongs to difficulty 0.
        game.lastGameDifficulty = 1;
        globals.gameTime = 45;
        game.updateAchievements();
        Assert.Equal(1, PlayerPrefs.GetInt("AchievementNormal30"));
        Assert.Equal(0, PlayerPrefs.GetInt("AchievementNormal60"));
        Assert.Equal(0, PlayerPrefs.GetInt("AchievementEasy30"));

        game.lastGameDifficulty = 3;
        // On difficulty 3, 59.9 seconds is not enough for Conqueror, but exactly 60 is.
        globals.gameTime = 59.9f;
        game.updateAchievements();
        Assert.Equal(0, PlayerPrefs.GetInt("AchievementConqueror"));
        globals.gameTime = 60;
        game.updateAchievements();
        Assert.Equal(1, PlayerPrefs.GetInt("AchievementConqueror"));
    }

    [Fact]
    public void ThePlaysAchievementsComeAtTheirCounts()
    {
        globals game = Play.Start();
        game.lastGameDifficulty = 6;
        foreach (int plays in new[] { 25, 50, 100, 250, 500, 1000 })
        {
            // Each count is tried one below its threshold and then at it. For example, 24 plays
            // gives nothing, while 25 sets Achievement25Plays.
            game.totalPlays = plays - 1;
            game.updateAchievements();
            Assert.Equal(0, PlayerPrefs.GetInt("Achievement" + plays + "Plays"));
            game.totalPlays = plays;
            game.updateAchievements();
            Assert.Equal(1, PlayerPrefs.GetInt("Achievement" + plays + "Plays"));
        }
    }

    [Fact]
    public void AchievemeisterComesWhenTheOtherEighteenAreIn()
    {
        globals game = Play.Start();
        // Seventeen flags are set. Easy60, the eighteenth needed, is still off, so the first call
        // must not grant Achievemeister.
        foreach (string other in new[] { "10Plays", "25Plays", "50Plays", "100Plays", "250Plays", "500Plays", "1000Plays", "Easy30", "Normal30", "Normal60", "Extra30", "Extra60", "Conqueror", "SuperConqueror", "HyperConqueror", "BonusTime", "SuperBonusTime" })
        {
            PlayerPrefs.SetInt("Achievement" + other, 1);
        }
        game.lastGameDifficulty = 6;
        game.updateAchievements();
        Assert.Equal(0, PlayerPrefs.GetInt("AchievementAchievemeister"));

        game.lastGameDifficulty = 0;
        globals.gameTime = 61;
        // A single call with 61 seconds on difficulty 0 sets Easy60 and then Achievemeister as
        // well.
        game.updateAchievements();
        Assert.Equal(1, PlayerPrefs.GetInt("AchievementEasy60"));
        Assert.Equal(1, PlayerPrefs.GetInt("AchievementAchievemeister"));
        // getTotalAchievements recounts the flags, giving all 19.
        game.getTotalAchievements();
        Assert.Equal(19, game.totalAchievements);
    }
}
