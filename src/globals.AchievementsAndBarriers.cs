public partial class globals : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Checks the stats of the run that just ended against fixed thresholds and unlocks each
    /// achievement whose condition is met. It reads lastGameDifficulty, gameTime, maxMultiplier,
    /// gameScore, bonusesCollected and totalPlays, and stores each unlock as a PlayerPrefs flag set
    /// to 1. For every unlock it also instantiates the showAchievement object and sets
    /// achievementScript.achievementText. When several unlock in one call, each writes that same
    /// field, so it ends up holding the last one's text.
    /// </summary>
    public virtual void  updateAchievements ()
    {
        // Only difficulties 0 to 5 have time achievements. Any other value falls to default, so
        // only the multiplier, score, bonus and play-count checks below apply.
        switch (lastGameDifficulty)
        {
            case 3:
                // The negated form !(gameTime <= 59.9f) is true for any time above 59.9. For
                // example, 59.95 unlocks and 59.9 does not. Reading the stored flag first means an
                // achievement already earned is neither stored again nor shown again.
                if (!(gameTime <= 59.9f) && UnityEngine.PlayerPrefs.GetInt("AchievementConqueror") == 0)
                {
                    // The flag is set before the popup is created, so it stays set even if nothing
                    // else in this branch runs.
                    UnityEngine.PlayerPrefs.SetInt("AchievementConqueror", 1);
                    UnityEngine.Object.Instantiate(showAchievement);
                    // The shown text is the shared "unlocked" heading, a newline, and then this
                    // achievement's own text.
                    achievementScript.achievementText = string.Concat(new string[]
                    {
                        txtAchievementUnlocked, 
                        "\n", 
                        txtAchievementConqueror
                    });
                }
                break;
            case 4:
                if (!(gameTime <= 119.9f) && UnityEngine.PlayerPrefs.GetInt("AchievementSuperConqueror") == 0)
                {
                    UnityEngine.PlayerPrefs.SetInt("AchievementSuperConqueror", 1);
                    UnityEngine.Object.Instantiate(showAchievement);
                    achievementScript.achievementText = string.Concat(new string[]
                    {
                        txtAchievementUnlocked, 
                        "\n", 
                        txtAchievementSuperConqueror
                    });
                }
                break;
            case 5:
                if (!(gameTime <= 179.9f) && UnityEngine.PlayerPrefs.GetInt("AchievementHyperConqueror") == 0)
                {
                    UnityEngine.PlayerPrefs.SetInt("AchievementHyperConqueror", 1);
                    UnityEngine.Object.Instantiate(showAchievement);
                    achievementScript.achievementText = string.Concat(new string[]
                    {
                        txtAchievementUnlocked, 
                        "\n", 
                        txtAchievementHyperConqueror
                    });
                }
                break;
            // Difficulties 0, 1 and 2 each have two time tiers, at 30 and 60 seconds, checked one
            // after the other without an else. A 75-second run with neither flag set unlocks both
            // in the same call.
            case 0:
                if (!(gameTime <= 30f) && UnityEngine.PlayerPrefs.GetInt("AchievementEasy30") == 0)
                {
                    UnityEngine.PlayerPrefs.SetInt("AchievementEasy30", 1);
                    UnityEngine.Object.Instantiate(showAchievement);
                    achievementScript.achievementText = string.Concat(new string[]
                    {
                        txtAchievementUnlocked, 
                        "\n", 
                        txtAchievementEasy30
                    });
                }
                // This check is independent of the 30-second one above. A long first run can
                // therefore unlock the 60-second tier even though it was never played separately.
                if (!(gameTime <= 60f) && UnityEngine.PlayerPrefs.GetInt("AchievementEasy60") == 0)
                {
                    UnityEngine.PlayerPrefs.SetInt("AchievementEasy60", 1);
                    UnityEngine.Object.Instantiate(showAchievement);
                    achievementScript.achievementText = string.Concat(new string[]
                    {
                        txtAchievementUnlocked, 
                        "\n", 
                        txtAchievementEasy60
                    });
                }
                break;
            case 1:
                if (!(gameTime <= 30f) && UnityEngine.PlayerPrefs.GetInt("AchievementNormal30") == 0)
                {
                    UnityEngine.PlayerPrefs.SetInt("AchievementNormal30", 1);
                    UnityEngine.Object.Instantiate(showAchievement);
                    achievementScript.achievementText = string.Concat(new string[]
                    {
                        txtAchievementUnlocked, 
                        "\n", 
                        txtAchievementNormal30
                    });
                }
                if (!(gameTime <= 60f) && UnityEngine.PlayerPrefs.GetInt("AchievementNormal60") == 0)
                {
                    UnityEngine.PlayerPrefs.SetInt("AchievementNormal60", 1);
                    UnityEngine.Object.Instantiate(showAchievement);
                    achievementScript.achievementText = string.Concat(new string[]
                    {
                        txtAchievementUnlocked, 
                        "\n", 
                        txtAchievementNormal60
                    });
                }
                break;
            case 2:
                if (!(gameTime <= 30f) && UnityEngine.PlayerPrefs.GetInt("AchievementExtra30") == 0)
                {
                    UnityEngine.PlayerPrefs.SetInt("AchievementExtra30", 1);
                    UnityEngine.Object.Instantiate(showAchievement);
                    achievementScript.achievementText = string.Concat(new string[]
                    {
                        txtAchievementUnlocked, 
                        "\n", 
                        txtAchievementExtra30
                    });
                }
                if (!(gameTime <= 60f) && UnityEngine.PlayerPrefs.GetInt("AchievementExtra60") == 0)
                {
                    UnityEngine.PlayerPrefs.SetInt("AchievementExtra60", 1);
                    UnityEngine.Object.Instantiate(showAchievement);
                    achievementScript.achievementText = string.Concat(new string[]
                    {
                        txtAchievementUnlocked, 
                        "\n", 
                        txtAchievementExtra60
                    });
                }
                break;
            default:
                break;
        }
        // This check and the ones below run for every difficulty, after the switch. It needs a
        // maximum multiplier above 9.
        if (maxMultiplier > 9 && UnityEngine.PlayerPrefs.GetInt("Achievement10Times") == 0)
        {
            UnityEngine.PlayerPrefs.SetInt("Achievement10Times", 1);
            UnityEngine.Object.Instantiate(showAchievement);
            achievementScript.achievementText = string.Concat(new string[]
            {
                txtAchievementUnlocked, 
                "\n", 
                txtAchievement10Times
            });
        }
        // The score must be strictly above 9000. A score of exactly 9000 does not unlock.
        if (!(gameScore <= 9000f) && UnityEngine.PlayerPrefs.GetInt("AchievementOver9000") == 0)
        {
            UnityEngine.PlayerPrefs.SetInt("AchievementOver9000", 1);
            UnityEngine.Object.Instantiate(showAchievement);
            achievementScript.achievementText = string.Concat(new string[]
            {
                txtAchievementUnlocked, 
                "\n", 
                txtAchievementOver9000
            });
        }
        // There are two bonus tiers, above 9 and above 24. A run with 30 bonuses collected unlocks
        // both if neither was earned before.
        if (bonusesCollected > 9 && UnityEngine.PlayerPrefs.GetInt("AchievementBonusTime") == 0)
        {
            UnityEngine.PlayerPrefs.SetInt("AchievementBonusTime", 1);
            UnityEngine.Object.Instantiate(showAchievement);
            achievementScript.achievementText = string.Concat(new string[]
            {
                txtAchievementUnlocked, 
                "\n", 
                txtAchievementBonusTime
            });
        }
        if (bonusesCollected > 24 && UnityEngine.PlayerPrefs.GetInt("AchievementSuperBonusTime") == 0)
        {
            UnityEngine.PlayerPrefs.SetInt("AchievementSuperBonusTime", 1);
            UnityEngine.Object.Instantiate(showAchievement);
            achievementScript.achievementText = string.Concat(new string[]
            {
                txtAchievementUnlocked, 
                "\n", 
                txtAchievementSuperBonusTime
            });
        }
        // Unlike the checks above, the play-count checks do not read the stored flag. Each relies
        // on totalPlays equalling its value exactly, so a count of 11 skips the 10-play
        // achievement entirely.
        if (totalPlays == 10)
        {
            UnityEngine.PlayerPrefs.SetInt("Achievement10Plays", 1);
            UnityEngine.Object.Instantiate(showAchievement);
            achievementScript.achievementText = string.Concat(new string[]
            {
                txtAchievementUnlocked, 
                "\n", 
                txtAchievement10Plays
            });
        }
        if (totalPlays == 25)
        {
            UnityEngine.PlayerPrefs.SetInt("Achievement25Plays", 1);
            UnityEngine.Object.Instantiate(showAchievement);
            achievementScript.achievementText = string.Concat(new string[]
            {
                txtAchievementUnlocked, 
                "\n", 
                txtAchievement25Plays
            });
        }
        if (totalPlays == 50)
        {
            UnityEngine.PlayerPrefs.SetInt("Achievement50Plays", 1);
            UnityEngine.Object.Instantiate(showAchievement);
            achievementScript.achievementText = string.Concat(new string[]
            {
                txtAchievementUnlocked, 
                "\n", 
                txtAchievement50Plays
            });
        }
        if (totalPlays == 100)
        {
            UnityEngine.PlayerPrefs.SetInt("Achievement100Plays", 1);
            UnityEngine.Object.Instantiate(showAchievement);
            achievementScript.achievementText = string.Concat(new string[]
            {
                txtAchievementUnlocked, 
                "\n", 
                txtAchievement100Plays
            });
        }
        if (totalPlays == 250)
        {
            UnityEngine.PlayerPrefs.SetInt("Achievement250Plays", 1);
            UnityEngine.Object.Instantiate(showAchievement);
            achievementScript.achievementText = string.Concat(new string[]
            {
                txtAchievementUnlocked, 
                "\n", 
                txtAchievement250Plays
            });
        }
        if (totalPlays == 500)
        {
            UnityEngine.PlayerPrefs.SetInt("Achievement500Plays", 1);
            UnityEngine.Object.Instantiate(showAchievement);
            achievementScript.achievementText = string.Concat(new string[]
            {
                txtAchievementUnlocked, 
                "\n", 
                txtAchievement500Plays
            });
        }
        if (totalPlays == 1000)
        {
            UnityEngine.PlayerPrefs.SetInt("Achievement1000Plays", 1);
            UnityEngine.Object.Instantiate(showAchievement);
            achievementScript.achievementText = string.Concat(new string[]
            {
                txtAchievementUnlocked, 
                "\n", 
                txtAchievement1000Plays
            });
        }
        // Saving here writes all flags set above before getTotalAchievements runs and before the
        // final check.
        UnityEngine.PlayerPrefs.Save();
        // totalAchievements is compared right after this call, so that comparison sees whatever
        // value this call leaves.
        getTotalAchievements();
        // The meta achievement needs exactly 18 and, like the play counts, has no stored-flag
        // check.
        if (totalAchievements == 18)
        {
            UnityEngine.PlayerPrefs.SetInt("AchievementAchievemeister", 1);
            UnityEngine.Object.Instantiate(showAchievement);
            achievementScript.achievementText = string.Concat(new string[]
            {
                txtAchievementUnlocked, 
                "\n", 
                txtAchievementAchievemeister
            });
        }
        // A second save persists the meta flag, which may have been set after the first save.
        UnityEngine.PlayerPrefs.Save();
    }
    /// <summary>
    /// Spawns one movingCube prefab at invec with no rotation. It then sets the cube's direction
    /// code and move amount through its movingCubeScript component. tCube and tScript are shared
    /// fields, overwritten on every call.
    /// </summary>
    public virtual void  generateMoveCube (UnityEngine.Vector3 invec, string dir, float moveAmount)
    {
        tCube = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(movingCube, invec, UnityEngine.Quaternion.identity));
        // The component is looked up by its type name as a string and cast to movingCubeScript.
        tScript = (movingCubeScript)tCube.GetComponent("movingCubeScript");
        // Direction strings map to codes: down is 1, right is 2, up is 3 and left is 4. Any other
        // string leaves myRot at whatever value the new instance already had.
        switch (dir)
        {
            case "up":
                tScript.myRot = 3;
                break;
            case "down":
                tScript.myRot = 1;
                break;
            case "left":
                tScript.myRot = 4;
                break;
            case "right":
                tScript.myRot = 2;
                break;
        }
        // movX is set for every direction, not only horizontal ones. Callers below pass 2 for
        // lowercase codes and 4 for uppercase codes.
        tScript.movX = moveAmount;
    }
    /// <summary>
    /// Builds one barrier from six consecutive lines of levelData, starting at barrierIndex times
    /// 6. Each character in the first ten columns of a line becomes a spike, cube, moving cube or
    /// bonus, or raises speed. This method only reads barrierIndex, apart from resetting it to 0
    /// when it wraps.
    /// </summary>
    public virtual void  displayBarrier ()
    {
        int startLineIndex = barrierIndex * 6;
        UnityEngine.Debug.Log(startLineIndex + " ----- " + levelData.length);
        if (startLineIndex > levelData.length - 6)
        {
            barrierIndex = 0;
            startLineIndex = 0;
        }
        // Row i runs from the top of the barrier (i = 0) to the bottom (i = 5). Most objects are
        // placed at height 4.5 - i, so rows span from 4.5 down to -0.5.
        for (int i = 0; i < 6; i++)
        {
            string newLine = levelData[startLineIndex + i].ToString();
            UnityEngine.Debug.Log(newLine);
            // Column x maps to 4.5 left or right of centre through x - 4.5. Each line must have at
            // least ten characters, because Substring throws for a column past its end.
            for (int x = 0; x < 10; x++)
            {
                string blockType = newLine.Substring(x, 1);
                switch (blockType)
                {
                    case "x":
                        // 5 - i < 5 holds for every row except the top one. So a spike in the top
                        // row sits at height 5, and spikes in all other rows sit at height 0.
                        if (5 - i < 5)
                        {
                            UnityEngine.Object.Instantiate(spike, new UnityEngine.Vector3(((float)x) - 4.5f, 0, 32), UnityEngine.Quaternion.identity);
                        }
                        else
                        {
                            UnityEngine.Object.Instantiate(spike, new UnityEngine.Vector3(((float)x) - 4.5f, 5, 32), UnityEngine.Quaternion.identity);
                        }
                        break;
                    case "b":
                        // Small cubes are placed at depth 33. Every other object here is placed at
                        // 32.
                        UnityEngine.Object.Instantiate(smallCube, new UnityEngine.Vector3(((float)x) - 4.5f, 4.5f - i, 33), UnityEngine.Quaternion.identity);
                        break;
                    case "a":
                        // Moving cubes use integer positions, x - 4 and 5 - i, instead of the
                        // half-offset x - 4.5 and 4.5 - i used for the other objects. A lowercase
                        // wasd letter gives move amount 2.
                        generateMoveCube(new UnityEngine.Vector3(x - 4, 5 - i, 32), "left", 2);
                        break;
                    case "s":
                        generateMoveCube(new UnityEngine.Vector3(x - 4, 5 - i, 32), "down", 2);
                        break;
                    case "d":
                        generateMoveCube(new UnityEngine.Vector3(x - 4, 5 - i, 32), "right", 2);
                        break;
                    case "w":
                        generateMoveCube(new UnityEngine.Vector3(x - 4, 5 - i, 32), "up", 2);
                        break;
                    case "W":
                        // An uppercase WASD letter creates the same direction as its lowercase
                        // form but passes move amount 4.
                        generateMoveCube(new UnityEngine.Vector3(x - 4, 5 - i, 32), "up", 4);
                        break;
                    case "A":
                        generateMoveCube(new UnityEngine.Vector3(x - 4, 5 - i, 32), "left", 4);
                        break;
                    case "S":
                        generateMoveCube(new UnityEngine.Vector3(x - 4, 5 - i, 32), "down", 4);
                        break;
                    case "D":
                        generateMoveCube(new UnityEngine.Vector3(x - 4, 5 - i, 32), "right", 4);
                        break;
                    case "1":
                        // The digits 1, 2 and 3 place the small, mid and large bonus prefabs on
                        // the same grid as the small cubes.
                        UnityEngine.Object.Instantiate(smallBonus, new UnityEngine.Vector3(((float)x) - 4.5f, 4.5f - i, 32), UnityEngine.Quaternion.identity);
                        break;
                    case "2":
                        UnityEngine.Object.Instantiate(midBonus, new UnityEngine.Vector3(((float)x) - 4.5f, 4.5f - i, 32), UnityEngine.Quaternion.identity);
                        break;
                    case "3":
                        UnityEngine.Object.Instantiate(largeBonus, new UnityEngine.Vector3(((float)x) - 4.5f, 4.5f - i, 32), UnityEngine.Quaternion.identity);
                        break;
                    // The characters m, M and - place nothing. Here continue has the same effect
                    // as break, because no code follows the switch. Characters not listed also
                    // place nothing.
                    case "m":
                        continue;
                    case "M":
                        continue;
                    case "-":
                        continue;
                    case "/":
                        // Speed rises once for each occurrence, every time the barrier is shown: a
                        // slash adds 0.03 and a bar adds 0.12. A barrier with two slashes and one
                        // bar raises speed by 0.18.
                        speed = speed + 0.03f;
                        break;
                    case "|":
                        speed = speed + 0.12f;
                        break;
                }
            }
        }
    }
}
