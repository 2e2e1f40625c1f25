/*
 * Holds the game's shared state and runs a play session. Start loads the volume, language,
 * purchase status, score server, play count, stored name and the six local score tables. Each
 * frame, Update turns stick and button input into one-frame taps and, on the game screen, advances
 * the timers, spawns barriers, moves the player and checks every barrier and bonus through
 * comesOn. startGame resets the run state for gameDifficulty before it switches the screen to
 * "game", and a hit ends the run by setting endGame. Local tables sit in PlayerPrefs under keys
 * built from scoreKeys, and online tables come from scoreServer through coroutines that fill flat
 * string arrays.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

public partial class globals : MonoBehaviour
{
    /// <summary>
    /// Static, so every globals instance shares it; it counts the seconds survived in the current
    /// run, and the bonus seconds are added when the run ends.
    /// </summary>
    public static float gameTime;
    /// <summary>
    /// Indexes the speed and best-time arrays in startGame (0 to 6) and selects the local table in
    /// sendLocalScore (0 to 5).
    /// </summary>
    public static int gameDifficulty;

    //the pad: a tap or button is true for the frame it is first pressed
    public bool tapUp, tapDown, tapLeft, tapRight, btnADown, btnBDown;
    public float btnLastXAxis, btnLastYAxis;
    public int menuBtnIndex, submitScoreBtnIndex, langBtnIndex;

    //screens and boxes
    public string screen;
    public bool showMessageBox, messageBoxYesButton, messageBoxNoButton;
    public string messageBoxMessage = "", messageBoxType = "";
    public Color curCol = new Color(1, 0, 0), redCol = new Color(1, 0, 0), yellowCol = new Color(1, 1, 0), cyanCol = new Color(0, 1, 1), orangeCol = new Color(1, 0.5f, 0), greenCol = new Color(0, 1, 0), purpleCol = new Color(0.6f, 0, 1);

    //play
    public float speed, timeBetweenBarriers, barrierTimer, bonusTime, targetScore, gameScore, screenFlash;
    public int level, barrierIndex, lastGameDifficulty, endGame, maxMultiplier, bonusesCollected, totalPlays, myPercentage;
    public Array levelData = new Array();
    public GameObject player, tCube;
    public movingCubeScript tScript;
    public GameObject spike, smallCube, movingCube, smallBonus, midBonus, largeBonus, topLeftCube, topMidCube, topRightCube, btmLeftCube, btmMidCube, btmRightCube, showAchievement;

    //name entry and local scores
    public string highScoreChars = " ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789!";
    /// <summary>
    /// Nine indexes into highScoreChars, one for each name character; index 0 is a space.
    /// </summary>
    public int[] playerName = new int[9];
    public float[] charTime = new float[3];
    public float timePerClick = 0.15f;
    public int scoreSent;
    /// <summary>
    /// Key prefixes listed in the same order as the six table arrays in getLocalScores and as
    /// gameDifficulty 0 to 5.
    /// </summary>
    public string[] scoreKeys = { "player", "playerHard", "playerExtra", "player2m", "player3m", "player5m" };
    public float[] localHighScores = new float[10], localHardHighScores = new float[10], localExtraHighScores = new float[10], local2mHighScores = new float[10], local3mHighScores = new float[10], local5mHighScores = new float[10];
    public string[] localHighScoreNames = new string[10], localHardHighScoreNames = new string[10], localExtraHighScoreNames = new string[10], local2mHighScoreNames = new string[10], local3mHighScoreNames = new string[10], local5mHighScoreNames = new string[10];

    //online scores and achievements
    public string scoreServer;
    public Array WeeklyScoreData = new Array(), AllTimeScoreData = new Array(), yourWeeklyScoreData = new Array(), yourAllTimeScoreData = new Array();
    public Vector2 weeklyScrollPosition, allTimeScrollPosition, achScrollPosition;
    public int totalAchievements;

    //menu, settings, language and store
    public string version = "trial";
    public string[] gameDifficultyString = new string[7];
    public string language = "english";
    public string txtAButton, txtAchievement1000Plays, txtAchievement100Plays, txtAchievement10Plays, txtAchievement10Times, txtAchievement250Plays, txtAchievement25Plays, txtAchievement500Plays, txtAchievement50Plays, txtAchievementAchievemeister, txtAchievementBonusTime, txtAchievementConqueror, txtAchievementEasy30, txtAchievementEasy60, txtAchievementExtra30, txtAchievementExtra60, txtAchievementHyperConqueror, txtAchievementNormal30, txtAchievementNormal60, txtAchievementOver9000, txtAchievementSuperBonusTime, txtAchievementSuperConqueror, txtAchievementUnlocked, txtAchievements;
    public string txtAllTime, txtAreYouSure, txtBButton, txtBonus, txtBuyNow, txtCredits, txtDownloadingScores, txtGlobalScores, txtHalfMovement, txtHighScores, txtLocalScores, txtMovement, txtMusicBy, txtMySon, txtNavigateMenus, txtNoConnectionFound, txtProgrammedDesignedBy, txtResetScores, txtRetry, txtScoreSubmitted, txtScrollUD, txtSeconds, txtSendingOnline, txtSettings, txtSpecialThanks, txtStart, txtSubmitTime, txtSuperGridRun, txtTime, txtTop, txtVolume, txtWeekly, txtYouSurvived;
    public Font smallFont, largeFont, timeFont, euroMediumFont, euroSmallFont, chineseMediumFont, japaneseMediumFont;
    public Texture2D buttonTexture, menuSelected100x100, menuSelected700x75, menuSelected92x74, guiBtnA, guiBtnB, guiBtnUpDown, guiBtnLeftRight, guiBtnThumbStick, volumeGui, volumeGuiFade, scrollThumb, transBlack, msgBox, whiteBox;
    public Texture2D achievementUnlocked, achievementLocked, invulnerabilityTexture, shrinkTexture, slowDownTexture, currentFlag;
    public Texture2D englishFlag, frenchFlag, germanFlag, spanishFlag, italianFlag, swedishFlag, chineseFlag, japaneseFlag;
    public AudioClip highScoreMusic;

    public virtual void Start()
    {
        screen = "menu";
        // When no volume was ever saved, the default of 1 gives full volume.
        AudioListener.volume = PlayerPrefs.GetFloat("volume", 1);
        loadLanguage(PlayerPrefs.GetString("language", "english"));
        version = Billing.Store.IsTrial() ? "trial" : "paid";
        // Null or empty when the variable is not set, which isConnected treats as having no
        // connection.
        scoreServer = System.Environment.GetEnvironmentVariable("SUPERGRIDRUN_SCORE_SERVER");
        totalPlays = PlayerPrefs.GetInt("totalPlays");
        // Reads the nine name indexes that updateRecordedName writes; a missing key reads as 0, a
        // space.
        for (int i = 0; i < 9; i++)
        {
            playerName[i] = PlayerPrefs.GetInt("playerName" + i);
        }
        getLocalScores();
    }

    public virtual void Update()
    {
        float xAxis = Input.GetAxis("Horizontal");
        float yAxis = Input.GetAxis("Vertical");
        // A tap is true only on the frame the axis crosses 0.5. Example: readings of 0.2 then 0.8
        // set tapRight, and a following 0.9 clears it because the last reading was already past
        // 0.5.
        tapRight = xAxis > 0.5f && !(btnLastXAxis > 0.5f);
        tapLeft = xAxis < -0.5f && !(btnLastXAxis < -0.5f);
        tapUp = yAxis > 0.5f && !(btnLastYAxis > 0.5f);
        tapDown = yAxis < -0.5f && !(btnLastYAxis < -0.5f);
        // Stored after the tests so that the next frame compares against this frame's reading.
        btnLastXAxis = xAxis;
        btnLastYAxis = yAxis;
        btnADown = Input.GetButtonDown("A");
        btnBDown = Input.GetButtonDown("B");

        // Menu movement is ignored while a message box is open.
        if (showMessageBox == false && (screen == "menu" || screen == "highScores"))
        {
            if (tapUp) menuBtnIndex--;
            if (tapDown) menuBtnIndex++;
        }

        if (screen == "game" && endGame == 0)
        {
            gameTime += Time.deltaTime;
            barrierTimer += Time.deltaTime;
            if (barrierTimer >= timeBetweenBarriers)
            {
                // The timer resets to 0 instead of subtracting the interval, so any time past
                // timeBetweenBarriers is dropped.
                barrierTimer = 0;
                generateBarrier();
                level++;
            }

            //the stick moves the player about the grid, half as fast while A is held
            float move = 8 * Time.deltaTime;
            if (Input.GetButton("A")) move = move / 2;
            Vector3 place = player.transform.position;
            // Example: with x at 4.4, a full stick and 60 frames a second, 4.4 + 8/60 ≈ 4.53 is
            // held at 4.5.
            place.x = Mathf.Clamp(place.x + xAxis * move, -4.5f, 4.5f);
            place.y = Mathf.Clamp(place.y + yAxis * move, 0, 5);
            player.transform.position = place;

            bool hit = false;
            // There is no break on a hit, because comesOn also moves each barrier and every
            // barrier must advance each frame.
            foreach (GameObject barrier in GameObject.FindGameObjectsWithTag("barrier"))
            {
                if (comesOn(barrier)) hit = true;
            }
            //a bonus is worth its size in seconds, and each one collected raises the multiplier by one;
            //the score gains 10 points a second times the multiplier
            foreach (GameObject bonus in GameObject.FindGameObjectsWithTag("bonus"))
            {
                if (comesOn(bonus))
                {
                    bonusTime += bonus.transform.localScale.x;
                    bonusesCollected++;
                    maxMultiplier++;
                    Destroy(bonus);
                }
            }
            gameScore += 10 * maxMultiplier * Time.deltaTime;
            // Example: 30 s played plus 2 bonus seconds against a best of 64 gives 50; a target of
            // 0 would divide by zero, so the guard skips it.
            if (targetScore > 0) myPercentage = (int)((gameTime + bonusTime) * 100 / targetScore);

            if (hit)
            {
                //the bonus collected counts to the time kept
                gameTime += bonusTime;
                // An endGame of 1 keeps this block from running again until startGame sets it back
                // to 0.
                endGame = 1;
                screenFlash = 0.5f;
                totalPlays++;
                PlayerPrefs.SetInt("totalPlays", totalPlays);
                foreach (GameObject barrier in GameObject.FindGameObjectsWithTag("barrier")) Destroy(barrier);
                foreach (GameObject bonus in GameObject.FindGameObjectsWithTag("bonus")) Destroy(bonus);
                updateAchievements();
            }
        }
    }

    //brings a barrier or bonus on towards the player at speed: true when it meets the player this frame; it goes once passed
    public virtual bool comesOn(GameObject thing)
    {
        Vector3 place = thing.transform.position;
        Vector3 size = thing.transform.localScale;
        Vector3 me = player.transform.position;
        Vector3 mySize = player.transform.localScale;
        // Keeps the z from before the move so the test below covers the whole path travelled this
        // frame; at speed 30 and 0.05 s per frame a thing jumps 1.5 units, which could otherwise
        // carry it past a thin player unseen.
        float before = place.z;
        place.z -= speed * Time.deltaTime;
        thing.transform.position = place;
        // Destroy takes effect after the current frame's update, so the test below still uses this
        // frame's position.
        if (place.z < -5) Destroy(thing);
        // x and y overlap when the centres are closer than half the summed sizes; for z, the span
        // swept between the old and new positions must overlap the player's depth.
        return Mathf.Abs(place.x - me.x) < (size.x + mySize.x) / 2 && Mathf.Abs(place.y - me.y) < (size.y + mySize.y) / 2
            && place.z - size.z / 2 < me.z + mySize.z / 2 && before + size.z / 2 > me.z - mySize.z / 2;
    }

    public virtual void startGame()
    {
        //the speeds the menu sets, and the best local time, for each difficulty
        float[] startSpeeds = { 10.15f, 20.15f, 30.15f, 10.15f, 20.15f, 30.15f, 20.15f };
        // Slot 0 of each table holds its best time, so getLocalScores must have run first;
        // difficulty 6 has no table and gets 0.
        float[] bestTimes = { localHighScores[0], localHardHighScores[0], localExtraHighScores[0], local2mHighScores[0], local3mHighScores[0], local5mHighScores[0], 0 };
        speed = startSpeeds[gameDifficulty];
        targetScore = bestTimes[gameDifficulty];
        gameTime = 0;
        bonusTime = 0;
        gameScore = 0;
        myPercentage = 0;
        timeBetweenBarriers = 2;
        barrierTimer = 0;
        level = 0;
        barrierIndex = -1;
        maxMultiplier = 1;
        bonusesCollected = 0;
        endGame = 0;
        scoreSent = 0;
        submitScoreBtnIndex = 9;
        lastGameDifficulty = gameDifficulty;
        if (gameDifficulty > 2)
        {
            // Difficulties 3 to 6 each need a text asset named level3 to level6 under Resources,
            // and each line of that asset becomes one levelData entry.
            TextAsset levelFile = (TextAsset)Resources.Load("level" + gameDifficulty);
            levelData = new Array(levelFile.text.Split('\n'));
        }
        // Centred on x and halfway up the 0 to 5 height range that Update clamps to.
        player.transform.position = new Vector3(0, 2.5f, 0);
        screen = "game";
    }

    public virtual void getLocalScores()
    {
        // The jagged arrays hold references to the field arrays, so writing through them fills the
        // fields themselves.
        float[][] scores = { localHighScores, localHardHighScores, localExtraHighScores, local2mHighScores, local3mHighScores, local5mHighScores };
        string[][] names = { localHighScoreNames, localHardHighScoreNames, localExtraHighScoreNames, local2mHighScoreNames, local3mHighScoreNames, local5mHighScoreNames };
        for (int table = 0; table < 6; table++)
        {
            for (int i = 0; i < 10; i++)
            {
                // A missing key reads as 0 and an empty string, which is how an empty slot looks.
                scores[table][i] = PlayerPrefs.GetFloat(scoreKeys[table] + "HighScore" + (i + 1));
                names[table][i] = PlayerPrefs.GetString(scoreKeys[table] + "HighName" + (i + 1));
            }
        }
    }

    public virtual void resetScores()
    {
        for (int table = 0; table < 6; table++)
        {
            for (int i = 0; i < 10; i++)
            {
                PlayerPrefs.SetFloat(scoreKeys[table] + "HighScore" + (i + 1), 0);
                PlayerPrefs.SetString(scoreKeys[table] + "HighName" + (i + 1), "");
            }
        }
        PlayerPrefs.Save();
        // Reloads so that the in-memory arrays match the cleared preferences.
        getLocalScores();
    }

    public virtual void updateRecordedName()
    {
        for (int i = 0; i < 9; i++)
        {
            PlayerPrefs.SetInt("playerName" + i, playerName[i]);
        }
        PlayerPrefs.Save();
    }

    //the name entered, as the score tables and the server keep it
    public virtual string enteredName()
    {
        string entry = "";
        for (int i = 0; i < 9; i++)
        {
            // Example: playerName entries 1, 2, 3 followed by six zeros give "ABC" followed by six
            // spaces.
            entry += highScoreChars[playerName[i]];
        }
        return entry;
    }

    public virtual bool isConnected()
    {
        if (string.IsNullOrEmpty(scoreServer)) return false;
        // Blocks the calling thread, polling every millisecond, until the request finishes; any
        // error string counts as not connected.
        WWW ping = new WWW(scoreServer + "/ping");
        while (!ping.isDone) System.Threading.Thread.Sleep(1);
        return ping.error == null;
    }

    public virtual IEnumerator sendGlobalHighScore()
    {
        // The F2 format with the invariant culture gives two decimals and a "." separator whatever
        // the device locale, so 63.456 is sent as "63.46".
        WWW send = new WWW(scoreServer + "/submit?difficulty=" + gameDifficulty + "&name=" + WWW.EscapeURL(enteredName()) + "&time=" + gameTime.ToString("F2", System.Globalization.CultureInfo.InvariantCulture));
        yield return send;
        // Set once the request finishes, whether or not it failed.
        messageBoxYesButton = true;
    }

    //each list comes flat, a value and a "|" after it: rank, name, time for each row
    public virtual IEnumerator getGlobalHighScores()
    {
        string ask = scoreServer + "/scores?difficulty=" + gameDifficulty + "&list=";
        string yours = "&name=" + WWW.EscapeURL(enteredName());
        // All four requests start before the first yield, so they run together and the waits
        // overlap.
        WWW weekly = new WWW(ask + "weekly");
        WWW allTime = new WWW(ask + "alltime");
        WWW yourWeekly = new WWW(ask + "weekly" + yours);
        WWW yourAllTime = new WWW(ask + "alltime" + yours);
        yield return weekly;
        yield return allTime;
        yield return yourWeekly;
        yield return yourAllTime;
        // Example: "1|ABC|60.00|" splits into "1", "ABC", "60.00" and a trailing empty string, so
        // each row takes three entries.
        WeeklyScoreData = new Array(weekly.text.Split('|'));
        AllTimeScoreData = new Array(allTime.text.Split('|'));
        yourWeeklyScoreData = new Array(yourWeekly.text.Split('|'));
        yourAllTimeScoreData = new Array(yourAllTime.text.Split('|'));
        // The text is parsed before this check, so after a failure the arrays hold whatever came
        // back, and the message box stays open showing the no-connection text.
        if (weekly.error != null || allTime.error != null || yourWeekly.error != null || yourAllTime.error != null)
        {
            messageBoxMessage = "\n\n\n" + txtNoConnectionFound + "\n";
            yield break;
        }
        showMessageBox = false;
        messageBoxNoButton = false;
    }

    public virtual void getTotalAchievements()
    {
        string[] achievements = { "10Plays", "25Plays", "50Plays", "100Plays", "250Plays", "500Plays", "1000Plays", "Easy30", "Easy60", "Normal30", "Normal60", "Extra30", "Extra60", "Conqueror", "SuperConqueror", "HyperConqueror", "BonusTime", "SuperBonusTime", "Achievemeister" };
        totalAchievements = 0;
        foreach (string achievement in achievements)
        {
            // Counts nineteen achievement keys, and only a stored value of exactly 1 counts as
            // unlocked.
            if (PlayerPrefs.GetInt("Achievement" + achievement) == 1) totalAchievements++;
        }
    }

    public virtual void buyGame()
    {
        // version changes to "paid" only when RequestPurchase returns true.
        if (Billing.Store.RequestPurchase()) version = "paid";
    }
}
