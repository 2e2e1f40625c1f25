/*
 * Loads one named language resource of name=text lines into a dictionary. It then copies each
 * expected key into its txt field and splits the difficulty names. Last, it picks the flag that
 * matches the name and saves the name in PlayerPrefs under "language", where the next start can
 * read it. LanguageTests checks that each of the eight language files fills every txt field and
 * gives seven difficulty names.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class globals : MonoBehaviour
{
    //a language file has a line a text: its name, "=", the text ("\n" for a new line); gameDifficultyString names the seven split by "|"
    public virtual void loadLanguage(string name)
    {
        // The name must name a text resource that Resources.Load can find.
        TextAsset file = (TextAsset)Resources.Load(name);
        Dictionary<string, string> text = new Dictionary<string, string>();
        foreach (string line in file.text.Split('\n'))
        {
            int equals = line.IndexOf('=');
            // Lines with no '=', or with '=' first, are ignored. Each line splits at its first
            // '=', so a text may itself contain '='. If a key appears twice, its later line wins.
            // The two characters backslash and n become a real newline: "txtRetry=Try\nagain"
            // stores "Try", a line break, then "again".
            if (equals > 0) text[line.Substring(0, equals)] = line.Substring(equals + 1).Replace("\\n", "\n");
        }
        // Every key must be in the file, or the indexer throws KeyNotFoundException. When that
        // happens, the fields assigned before the missing key already hold the new language, while
        // the flag, language and saved preference keep their old values.
        txtAButton = text["txtAButton"];
        txtAchievement1000Plays = text["txtAchievement1000Plays"];
        txtAchievement100Plays = text["txtAchievement100Plays"];
        txtAchievement10Plays = text["txtAchievement10Plays"];
        txtAchievement10Times = text["txtAchievement10Times"];
        txtAchievement250Plays = text["txtAchievement250Plays"];
        txtAchievement25Plays = text["txtAchievement25Plays"];
        txtAchievement500Plays = text["txtAchievement500Plays"];
        txtAchievement50Plays = text["txtAchievement50Plays"];
        txtAchievementAchievemeister = text["txtAchievementAchievemeister"];
        txtAchievementBonusTime = text["txtAchievementBonusTime"];
        txtAchievementConqueror = text["txtAchievementConqueror"];
        txtAchievementEasy30 = text["txtAchievementEasy30"];
        txtAchievementEasy60 = text["txtAchievementEasy60"];
        txtAchievementExtra30 = text["txtAchievementExtra30"];
        txtAchievementExtra60 = text["txtAchievementExtra60"];
        txtAchievementHyperConqueror = text["txtAchievementHyperConqueror"];
        txtAchievementNormal30 = text["txtAchievementNormal30"];
        txtAchievementNormal60 = text["txtAchievementNormal60"];
        txtAchievementOver9000 = text["txtAchievementOver9000"];
        txtAchievementSuperBonusTime = text["txtAchievementSuperBonusTime"];
        txtAchievementSuperConqueror = text["txtAchievementSuperConqueror"];
        txtAchievementUnlocked = text["txtAchievementUnlocked"];
        txtAchievements = text["txtAchievements"];
        txtAllTime = text["txtAllTime"];
        txtAreYouSure = text["txtAreYouSure"];
        txtBButton = text["txtBButton"];
        txtBonus = text["txtBonus"];
        txtBuyNow = text["txtBuyNow"];
        txtCredits = text["txtCredits"];
        txtDownloadingScores = text["txtDownloadingScores"];
        txtGlobalScores = text["txtGlobalScores"];
        txtHalfMovement = text["txtHalfMovement"];
        txtHighScores = text["txtHighScores"];
        txtLocalScores = text["txtLocalScores"];
        txtMovement = text["txtMovement"];
        txtMusicBy = text["txtMusicBy"];
        txtMySon = text["txtMySon"];
        txtNavigateMenus = text["txtNavigateMenus"];
        txtNoConnectionFound = text["txtNoConnectionFound"];
        txtProgrammedDesignedBy = text["txtProgrammedDesignedBy"];
        txtResetScores = text["txtResetScores"];
        txtRetry = text["txtRetry"];
        txtScoreSubmitted = text["txtScoreSubmitted"];
        txtScrollUD = text["txtScrollUD"];
        txtSeconds = text["txtSeconds"];
        txtSendingOnline = text["txtSendingOnline"];
        txtSettings = text["txtSettings"];
        txtSpecialThanks = text["txtSpecialThanks"];
        txtStart = text["txtStart"];
        txtSubmitTime = text["txtSubmitTime"];
        txtSuperGridRun = text["txtSuperGridRun"];
        txtTime = text["txtTime"];
        txtTop = text["txtTop"];
        txtVolume = text["txtVolume"];
        txtWeekly = text["txtWeekly"];
        txtYouSurvived = text["txtYouSurvived"];
        // The difficulty names are split on '|'. The tests expect exactly seven.
        gameDifficultyString = text["gameDifficultyString"].Split('|');
        // A name outside these eight changes the texts and the saved language but leaves
        // currentFlag as it was.
        switch (name)
        {
            case "english":
                currentFlag = englishFlag;
                break;
            case "french":
                currentFlag = frenchFlag;
                break;
            case "german":
                currentFlag = germanFlag;
                break;
            case "spanish":
                currentFlag = spanishFlag;
                break;
            case "italian":
                currentFlag = italianFlag;
                break;
            case "swedish":
                currentFlag = swedishFlag;
                break;
            case "chinese":
                currentFlag = chineseFlag;
                break;
            case "japanese":
                currentFlag = japaneseFlag;
                break;
        }
        // The language is recorded and saved only after every key has been read. Save writes it at
        // once, so a start on the same prefs file loads it again.
        language = name;
        PlayerPrefs.SetString("language", name);
        PlayerPrefs.Save();
    }
}
