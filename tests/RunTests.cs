/*
 * Plays runs to check several things. Barriers appear, and a collision ends the run on the submit
 * screen with the time shown. A bonus that is met is collected, while a barrier that is met ends
 * the run. Holding A halves movement. A paid level difficulty builds its barriers from rows of
 * level data and wraps back to the first row.
 */
using UnityEngine;
using Xunit;

public class RunTests
{
    [Fact]
    public void ARunBringsBarriersOnAndACollisionEndsItOnTheSubmitScreen()
    {
        globals game = Play.Start();
        Play.Tap(0, -1);
        Play.Press("A");
        Assert.Equal("game", game.screen);
        Engine.Run(2.1f);
        Assert.NotEmpty(GameObject.FindGameObjectsWithTag("barrier"));
        Assert.True(Play.Shows(globals.gameTime.ToString("F2")));

        Engine.Run(5);
        Assert.Equal("submitscore", game.screen);
        Assert.True(Play.Shows("You survived\n" + globals.gameTime.ToString("F2") + " seconds"));
        Assert.Empty(GameObject.FindGameObjectsWithTag("barrier"));
        Assert.Equal(1, PlayerPrefs.GetInt("totalPlays"));
    }

    [Fact]
    public void ABonusMetIsCollectedWhereABarrierMetEndsTheRun()
    {
        globals game = Play.Start();
        game.startGame();
        // The bonus is placed at the player's start, one unit ahead in z, so 0.2 seconds is enough
        // to meet it.
        Object.Instantiate(game.midBonus, new Vector3(0, 2.5f, 1), Quaternion.identity);
        Engine.Run(0.2f);
        Assert.Equal(1, game.bonusesCollected);
        Assert.Equal(1f, game.bonusTime);
        Assert.Equal(2, game.maxMultiplier);
        Assert.Empty(GameObject.FindGameObjectsWithTag("bonus"));
        Assert.Equal(0, game.endGame);

        Object.Instantiate(game.smallCube, new Vector3(0, 2.5f, 1), Quaternion.identity);
        Engine.Run(0.2f);
        // endGame is set on contact, and the submit screen follows within 0.5 seconds.
        Assert.Equal(1, game.endGame);
        Engine.Run(0.5f);
        Assert.Equal("submitscore", game.screen);
    }

    [Fact]
    public void HoldingAHalvesTheMovement()
    {
        globals game = Play.Start();
        game.startGame();
        Input.Stick(1, 0);
        Engine.Run(0.25f);
        float full = game.player.transform.position.x;
        game.player.transform.position = new Vector3(0, 2.5f, 0);
        Input.Hold("A", true);
        Engine.Run(0.25f);
        // The same 0.25 seconds with A held moves the player half as far, checked to three decimal
        // places.
        Assert.Equal(full / 2, game.player.transform.position.x, 3);
    }

    [Fact]
    public void ALevelDifficultyDrawsItsBarriersFromItsFileAndWrapsToTheFirst()
    {
        // paid makes the store answer paid, so three steps right can reach a level difficulty.
        globals game = Play.Start(paid: true);
        for (int i = 0; i < 3; i++) Play.Tap(1, 0);
        Play.Tap(0, -1);
        Play.Press("A");

        Engine.Run(2);
        GameObject[] first = GameObject.FindGameObjectsWithTag("barrier");
        Assert.Equal(30, first.Length);
        Assert.All(first, cube => Assert.True(cube.transform.position.x < 0));

        // An index of 3 is past the rows, so generateBarrier wraps it back to 0.
        game.barrierIndex = 3;
        game.generateBarrier();
        Assert.Equal(0, game.barrierIndex);

        // Six rows of ten characters, with 'a' at the top left and 's' at the bottom right.
        game.levelData = new UnityScript.Lang.Array("a---------", "----------", "----------", "----------", "----------", "---------s");
        game.barrierIndex = 0;
        game.displayBarrier();
        Assert.Equal(new Vector3(5, 0, 32), game.tCube.transform.position);
        // The second-to-last barrier is a moving cube with myRot 4, which slides left.
        Assert.Equal(4, ((movingCubeScript)GameObject.FindGameObjectsWithTag("barrier")[^2].GetComponent("movingCubeScript")).myRot);
    }
}
