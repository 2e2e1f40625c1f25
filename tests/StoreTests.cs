using UnityEngine;
using Xunit;

public class StoreTests
{
    [Fact]
    public void BuyNowLeavesTheGameInItsTrialOnEasy()
    {
        globals game = Play.Start();
        Assert.Equal("trial", game.version);
        // In the trial the "<" arrow is not shown.
        Assert.False(Play.Shows("<"));
        Play.ClickOn("Buy Now");
        Assert.Equal("trial", game.version);
        // A right tap still leaves the trial game starting at difficulty 0.
        Play.Tap(1, 0);
        Play.ClickOn("Start");
        Assert.Equal("game", game.screen);
        Assert.Equal(0, game.lastGameDifficulty);
    }

    [Fact]
    public void WhenTheStoreAnswersPaidTheArrowsChooseEveryDifficultyAndALevelRunsFromItsFile()
    {
        globals game = Play.Start(paid: true);
        Assert.Equal("paid", game.version);
        // Right taps step 1 through 6, then wrap to 0, and "<" from 0 wraps back to 6.
        for (int difficulty = 1; difficulty <= 6; difficulty++)
        {
            Play.Tap(1, 0);
            Assert.Equal(difficulty, globals.gameDifficulty);
        }
        Play.Tap(1, 0);
        Assert.Equal(0, globals.gameDifficulty);
        Play.ClickOn("<");
        Assert.Equal(6, globals.gameDifficulty);

        // At 6, Start stays on "menu" with a "noconnection" box, which the "B" press dismisses.
        Play.ClickOn("Start");
        Assert.Equal("menu", game.screen);
        Assert.Equal("noconnection", game.messageBoxType);
        Play.Press("B");

        // One left tap gives 5, which starts a game whose first levelData row is checked.
        Play.Tap(-1, 0);
        Play.ClickOn("Start");
        Assert.Equal("game", game.screen);
        Assert.Equal(5, game.lastGameDifficulty);
        Assert.Equal("bbbbbbb---", game.levelData[0]);
    }
}
