/*
 * Inserts the time just played into the ten-entry local table chosen by globals.gameDifficulty,
 * then writes all six tables, times and names, back to PlayerPrefs. Each table is a pair of
 * parallel ten-slot arrays: a float array of times kept in descending order, and a string array of
 * names. getLocalScores fills these arrays from the same keys, and startGame reads slot 0 of each
 * as the target for a run. The name stored is the nine-character string from enteredName, and the
 * time is the static gameTime, which Update raises by the bonus time when a run ends. The AsString
 * helper turns each stored name into a string for PlayerPrefs.SetString.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;


public partial class globals : UnityEngine.MonoBehaviour {

    /// <summary>
    /// The same three steps (find the slot, shift the lower entries down, write the new entry) are
    /// repeated for gameDifficulty values 0 to 5, each on its own pair of arrays. Any other value,
    /// such as 6, which startGame also accepts, leaves every table unchanged, yet the save of all
    /// tables at the end still runs.
    /// </summary>
    public virtual void sendLocalScore() 
	    {
	        // Logs the time before anything changes; the per-slot logs in each search loop below
	        // print the table as it stood before the insert.
	        UnityEngine.Debug.Log(RuntimeServices.op_Addition("SEND LOCAL SCORE", gameTime));
	        // A value of -1 means the time beats no slot, and the insertIndex == -1 test in each
	        // search loop keeps only the first slot that is beaten.
	        int insertIndex = -1;
	        // Built once up front so every branch stores the same string; enteredName indexes
	        // highScoreChars with each playerName entry, so each entry must lie between 0 and 37.
	        string entryName = enteredName();
	        // Difficulty 0 works on localHighScores and localHighScoreNames; each later branch
	        // works the same way on its own pair.
	        if (globals.gameDifficulty == 0) 
	        {
	            // The scan visits all ten slots even after a match, so every slot gets logged;
	            // because slots run from best to worst, the first slot the time beats is where it
	            // belongs. Example: with a table of 50, 40, 30, 0, ..., a time of 35 gives
	            // insertIndex 2.
	            for (int i = 0; i < 10; i++) 
	            {
	                UnityEngine.Debug.Log(this.localHighScores[i]);
	                // The test is strictly greater, so a time equal to a stored one goes below it,
	                // and a time of 0 never enters a table whose empty slots hold 0.
	                if (globals.gameTime > this.localHighScores[i] && insertIndex == -1) 
	                {
	                    insertIndex = i;
	                }
	            }
	            // When the time beats no slot, for example 10 against a full table whose lowest
	            // entry is 12, nothing moves and only the save at the end happens.
	            if (insertIndex > -1) 
	            {
	                // Walks from the bottom slot upward so each entry is copied down before the
	                // one above overwrites it; walking top-down would copy a single value into
	                // every slot. With insertIndex 2, slot 9 takes slot 8, then slot 8 takes slot
	                // 7, and so on until slot 3 takes slot 2, and the old slot 9 entry falls off
	                // the table.
	                for (int j = 9; j >= insertIndex; j--) 
	                {
	                    // At j == 9 there is no slot 10 to copy into, so the first pass does
	                    // nothing; when insertIndex is 9, no shift happens at all and the new time
	                    // simply replaces the last entry.
	                    if (j < 9) 
	                    {
	                        this.localHighScores[j + 1] = this.localHighScores[j];
	                        // Names move together with their times, so index i in both arrays
	                        // keeps referring to the same run.
	                        this.localHighScoreNames[j + 1] = this.localHighScoreNames[j];
	                    }
	                }
	                // After the shift, this slot still holds a copy of the entry that moved down
	                // to insertIndex + 1, and it is overwritten here with the new time and name.
	                this.localHighScores[insertIndex] = globals.gameTime;
	                this.localHighScoreNames[insertIndex] = entryName;
	            }
	        } 
	        else 
	        {
	            // Difficulty 1 uses localHardHighScores and localHardHighScoreNames, with the same
	            // strict comparison and bottom-up shift as above.
	            if (globals.gameDifficulty == 1) 
	            {
	                for (int i = 0; i < 10; i++) 
	                {
	                    UnityEngine.Debug.Log(this.localHardHighScores[i]);
	                    if (globals.gameTime > this.localHardHighScores[i] && insertIndex == -1) 
	                    {
	                        insertIndex = i;
	                    }
	                }
	                if (insertIndex > -1) 
	                {
	                    for (int j = 9; j >= insertIndex; j--) 
	                    {
	                        if (j < 9) 
	                        {
	                            this.localHardHighScores[j + 1] = this.localHardHighScores[j];
	                            this.localHardHighScoreNames[j + 1] = this.localHardHighScoreNames[j];
	                        }
	                    }
	                    this.localHardHighScores[insertIndex] = globals.gameTime;
	                    this.localHardHighScoreNames[insertIndex] = entryName;
	                }
	            } 
	            else 
	            {
	                // Difficulty 2 uses localExtraHighScores and localExtraHighScoreNames.
	                if (globals.gameDifficulty == 2) 
	                {
	                    for (int i = 0; i < 10; i++) 
	                    {
	                        UnityEngine.Debug.Log(this.localExtraHighScores[i]);
	                        if (globals.gameTime > this.localExtraHighScores[i] && insertIndex == -1) 
	                        {
	                            insertIndex = i;
	                        }
	                    }
	                    if (insertIndex > -1) 
	                    {
	                        for (int j = 9; j >= insertIndex; j--) 
	                        {
	                            if (j < 9) 
	                            {
	                                this.localExtraHighScores[j + 1] = this.localExtraHighScores[j];
	                                this.localExtraHighScoreNames[j + 1] = this.localExtraHighScoreNames[j];
	                            }
	                        }
	                        this.localExtraHighScores[insertIndex] = globals.gameTime;
	                        this.localExtraHighScoreNames[insertIndex] = entryName;
	                    }
	                } 
	                else 
	                {
	                    // Difficulty 3 uses local2mHighScores and local2mHighScoreNames.
	                    if (globals.gameDifficulty == 3) 
	                    {
	                        for (int i = 0; i < 10; i++) 
	                        {
	                            UnityEngine.Debug.Log(this.local2mHighScores[i]);
	                            if (globals.gameTime > this.local2mHighScores[i] && insertIndex == -1) 
	                            {
	                                insertIndex = i;
	                            }
	                        }
	                        if (insertIndex > -1) 
	                        {
	                            for (int j = 9; j >= insertIndex; j--) 
	                            {
	                                if (j < 9) 
	                                {
	                                    this.local2mHighScores[j + 1] = this.local2mHighScores[j];
	                                    this.local2mHighScoreNames[j + 1] = this.local2mHighScoreNames[j];
	                                }
	                            }
	                            this.local2mHighScores[insertIndex] = globals.gameTime;
	                            this.local2mHighScoreNames[insertIndex] = entryName;
	                        }
	                    } 
	                    else 
	                    {
	                        // Difficulty 4 uses local3mHighScores and local3mHighScoreNames.
	                        if (globals.gameDifficulty == 4) 
	                        {
	                            for (int i = 0; i < 10; i++) 
	                            {
	                                UnityEngine.Debug.Log(this.local3mHighScores[i]);
	                                if (globals.gameTime > this.local3mHighScores[i] && insertIndex == -1) 
	                                {
	                                    insertIndex = i;
	                                }
	                            }
	                            if (insertIndex > -1) 
	                            {
	                                for (int j = 9; j >= insertIndex; j--) 
	                                {
	                                    if (j < 9) 
	                                    {
	                                        this.local3mHighScores[j + 1] = this.local3mHighScores[j];
	                                        this.local3mHighScoreNames[j + 1] = this.local3mHighScoreNames[j];
	                                    }
	                                }
	                                this.local3mHighScores[insertIndex] = globals.gameTime;
	                                this.local3mHighScoreNames[insertIndex] = entryName;
	                            }
	                        } 
	                        else 
	                        {
	                            // Difficulty 5 uses local5mHighScores and local5mHighScoreNames;
	                            // no branch follows it.
	                            if (globals.gameDifficulty == 5) 
	                            {
	                                for (int i = 0; i < 10; i++) 
	                                {
	                                    UnityEngine.Debug.Log(this.local5mHighScores[i]);
	                                    if (globals.gameTime > this.local5mHighScores[i] && insertIndex == -1) 
	                                    {
	                                        insertIndex = i;
	                                    }
	                                }
	                                if (insertIndex > -1) 
	                                {
	                                    for (int j = 9; j >= insertIndex; j--) 
	                                    {
	                                        if (j < 9) 
	                                        {
	                                            this.local5mHighScores[j + 1] = this.local5mHighScores[j];
	                                            this.local5mHighScoreNames[j + 1] = this.local5mHighScoreNames[j];
	                                        }
	                                    }
	                                    this.local5mHighScores[insertIndex] = globals.gameTime;
	                                    this.local5mHighScoreNames[insertIndex] = entryName;
	                                }
	                            }
	                        }
	                    }
	                }
	            }
	        }
	        // Every table is written whatever the difficulty, with keys built as a prefix plus
	        // "HighScore" or "HighName" plus a slot number from 1 to 10. These keys must match the
	        // scoreKeys prefixes and the key pattern used by getLocalScores and resetScores;
	        // otherwise the next load reads 0 and an empty name for any slot whose key differs.
	        UnityEngine.PlayerPrefs.SetFloat("playerHighScore1", this.localHighScores[0]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHighScore2", this.localHighScores[1]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHighScore3", this.localHighScores[2]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHighScore4", this.localHighScores[3]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHighScore5", this.localHighScores[4]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHighScore6", this.localHighScores[5]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHighScore7", this.localHighScores[6]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHighScore8", this.localHighScores[7]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHighScore9", this.localHighScores[8]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHighScore10", this.localHighScores[9]);
	        // Key number 1 maps to array index 0, so the names line up with the times written just
	        // above; each name goes through AsString because PlayerPrefs.SetString takes a string.
	        UnityEngine.PlayerPrefs.SetString("playerHighName1", AsString(this.localHighScoreNames[0]));
	        UnityEngine.PlayerPrefs.SetString("playerHighName2", AsString(this.localHighScoreNames[1]));
	        UnityEngine.PlayerPrefs.SetString("playerHighName3", AsString(this.localHighScoreNames[2]));
	        UnityEngine.PlayerPrefs.SetString("playerHighName4", AsString(this.localHighScoreNames[3]));
	        UnityEngine.PlayerPrefs.SetString("playerHighName5", AsString(this.localHighScoreNames[4]));
	        UnityEngine.PlayerPrefs.SetString("playerHighName6", AsString(this.localHighScoreNames[5]));
	        UnityEngine.PlayerPrefs.SetString("playerHighName7", AsString(this.localHighScoreNames[6]));
	        UnityEngine.PlayerPrefs.SetString("playerHighName8", AsString(this.localHighScoreNames[7]));
	        UnityEngine.PlayerPrefs.SetString("playerHighName9", AsString(this.localHighScoreNames[8]));
	        UnityEngine.PlayerPrefs.SetString("playerHighName10", AsString(this.localHighScoreNames[9]));
	        // The prefix playerHard is the second entry of scoreKeys, matching difficulty 1.
	        UnityEngine.PlayerPrefs.SetFloat("playerHardHighScore1", this.localHardHighScores[0]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHardHighScore2", this.localHardHighScores[1]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHardHighScore3", this.localHardHighScores[2]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHardHighScore4", this.localHardHighScores[3]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHardHighScore5", this.localHardHighScores[4]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHardHighScore6", this.localHardHighScores[5]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHardHighScore7", this.localHardHighScores[6]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHardHighScore8", this.localHardHighScores[7]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHardHighScore9", this.localHardHighScores[8]);
	        UnityEngine.PlayerPrefs.SetFloat("playerHardHighScore10", this.localHardHighScores[9]);
	        UnityEngine.PlayerPrefs.SetString("playerHardHighName1", AsString(this.localHardHighScoreNames[0]));
	        UnityEngine.PlayerPrefs.SetString("playerHardHighName2", AsString(this.localHardHighScoreNames[1]));
	        UnityEngine.PlayerPrefs.SetString("playerHardHighName3", AsString(this.localHardHighScoreNames[2]));
	        UnityEngine.PlayerPrefs.SetString("playerHardHighName4", AsString(this.localHardHighScoreNames[3]));
	        UnityEngine.PlayerPrefs.SetString("playerHardHighName5", AsString(this.localHardHighScoreNames[4]));
	        UnityEngine.PlayerPrefs.SetString("playerHardHighName6", AsString(this.localHardHighScoreNames[5]));
	        UnityEngine.PlayerPrefs.SetString("playerHardHighName7", AsString(this.localHardHighScoreNames[6]));
	        UnityEngine.PlayerPrefs.SetString("playerHardHighName8", AsString(this.localHardHighScoreNames[7]));
	        UnityEngine.PlayerPrefs.SetString("playerHardHighName9", AsString(this.localHardHighScoreNames[8]));
	        UnityEngine.PlayerPrefs.SetString("playerHardHighName10", AsString(this.localHardHighScoreNames[9]));
	        // The prefix playerExtra is the third entry of scoreKeys, matching difficulty 2.
	        UnityEngine.PlayerPrefs.SetFloat("playerExtraHighScore1", this.localExtraHighScores[0]);
	        UnityEngine.PlayerPrefs.SetFloat("playerExtraHighScore2", this.localExtraHighScores[1]);
	        UnityEngine.PlayerPrefs.SetFloat("playerExtraHighScore3", this.localExtraHighScores[2]);
	        UnityEngine.PlayerPrefs.SetFloat("playerExtraHighScore4", this.localExtraHighScores[3]);
	        UnityEngine.PlayerPrefs.SetFloat("playerExtraHighScore5", this.localExtraHighScores[4]);
	        UnityEngine.PlayerPrefs.SetFloat("playerExtraHighScore6", this.localExtraHighScores[5]);
	        UnityEngine.PlayerPrefs.SetFloat("playerExtraHighScore7", this.localExtraHighScores[6]);
	        UnityEngine.PlayerPrefs.SetFloat("playerExtraHighScore8", this.localExtraHighScores[7]);
	        UnityEngine.PlayerPrefs.SetFloat("playerExtraHighScore9", this.localExtraHighScores[8]);
	        UnityEngine.PlayerPrefs.SetFloat("playerExtraHighScore10", this.localExtraHighScores[9]);
	        UnityEngine.PlayerPrefs.SetString("playerExtraHighName1", AsString(this.localExtraHighScoreNames[0]));
	        UnityEngine.PlayerPrefs.SetString("playerExtraHighName2", AsString(this.localExtraHighScoreNames[1]));
	        UnityEngine.PlayerPrefs.SetString("playerExtraHighName3", AsString(this.localExtraHighScoreNames[2]));
	        UnityEngine.PlayerPrefs.SetString("playerExtraHighName4", AsString(this.localExtraHighScoreNames[3]));
	        UnityEngine.PlayerPrefs.SetString("playerExtraHighName5", AsString(this.localExtraHighScoreNames[4]));
	        UnityEngine.PlayerPrefs.SetString("playerExtraHighName6", AsString(this.localExtraHighScoreNames[5]));
	        UnityEngine.PlayerPrefs.SetString("playerExtraHighName7", AsString(this.localExtraHighScoreNames[6]));
	        UnityEngine.PlayerPrefs.SetString("playerExtraHighName8", AsString(this.localExtraHighScoreNames[7]));
	        UnityEngine.PlayerPrefs.SetString("playerExtraHighName9", AsString(this.localExtraHighScoreNames[8]));
	        UnityEngine.PlayerPrefs.SetString("playerExtraHighName10", AsString(this.localExtraHighScoreNames[9]));
	        // The prefix player2m is the fourth entry of scoreKeys, matching difficulty 3.
	        UnityEngine.PlayerPrefs.SetFloat("player2mHighScore1", this.local2mHighScores[0]);
	        UnityEngine.PlayerPrefs.SetFloat("player2mHighScore2", this.local2mHighScores[1]);
	        UnityEngine.PlayerPrefs.SetFloat("player2mHighScore3", this.local2mHighScores[2]);
	        UnityEngine.PlayerPrefs.SetFloat("player2mHighScore4", this.local2mHighScores[3]);
	        UnityEngine.PlayerPrefs.SetFloat("player2mHighScore5", this.local2mHighScores[4]);
	        UnityEngine.PlayerPrefs.SetFloat("player2mHighScore6", this.local2mHighScores[5]);
	        UnityEngine.PlayerPrefs.SetFloat("player2mHighScore7", this.local2mHighScores[6]);
	        UnityEngine.PlayerPrefs.SetFloat("player2mHighScore8", this.local2mHighScores[7]);
	        UnityEngine.PlayerPrefs.SetFloat("player2mHighScore9", this.local2mHighScores[8]);
	        UnityEngine.PlayerPrefs.SetFloat("player2mHighScore10", this.local2mHighScores[9]);
	        UnityEngine.PlayerPrefs.SetString("player2mHighName1", AsString(this.local2mHighScoreNames[0]));
	        UnityEngine.PlayerPrefs.SetString("player2mHighName2", AsString(this.local2mHighScoreNames[1]));
	        UnityEngine.PlayerPrefs.SetString("player2mHighName3", AsString(this.local2mHighScoreNames[2]));
	        UnityEngine.PlayerPrefs.SetString("player2mHighName4", AsString(this.local2mHighScoreNames[3]));
	        UnityEngine.PlayerPrefs.SetString("player2mHighName5", AsString(this.local2mHighScoreNames[4]));
	        UnityEngine.PlayerPrefs.SetString("player2mHighName6", AsString(this.local2mHighScoreNames[5]));
	        UnityEngine.PlayerPrefs.SetString("player2mHighName7", AsString(this.local2mHighScoreNames[6]));
	        UnityEngine.PlayerPrefs.SetString("player2mHighName8", AsString(this.local2mHighScoreNames[7]));
	        UnityEngine.PlayerPrefs.SetString("player2mHighName9", AsString(this.local2mHighScoreNames[8]));
	        UnityEngine.PlayerPrefs.SetString("player2mHighName10", AsString(this.local2mHighScoreNames[9]));
	        // The prefix player3m is the fifth entry of scoreKeys, matching difficulty 4.
	        UnityEngine.PlayerPrefs.SetFloat("player3mHighScore1", this.local3mHighScores[0]);
	        UnityEngine.PlayerPrefs.SetFloat("player3mHighScore2", this.local3mHighScores[1]);
	        UnityEngine.PlayerPrefs.SetFloat("player3mHighScore3", this.local3mHighScores[2]);
	        UnityEngine.PlayerPrefs.SetFloat("player3mHighScore4", this.local3mHighScores[3]);
	        UnityEngine.PlayerPrefs.SetFloat("player3mHighScore5", this.local3mHighScores[4]);
	        UnityEngine.PlayerPrefs.SetFloat("player3mHighScore6", this.local3mHighScores[5]);
	        UnityEngine.PlayerPrefs.SetFloat("player3mHighScore7", this.local3mHighScores[6]);
	        UnityEngine.PlayerPrefs.SetFloat("player3mHighScore8", this.local3mHighScores[7]);
	        UnityEngine.PlayerPrefs.SetFloat("player3mHighScore9", this.local3mHighScores[8]);
	        UnityEngine.PlayerPrefs.SetFloat("player3mHighScore10", this.local3mHighScores[9]);
	        UnityEngine.PlayerPrefs.SetString("player3mHighName1", AsString(this.local3mHighScoreNames[0]));
	        UnityEngine.PlayerPrefs.SetString("player3mHighName2", AsString(this.local3mHighScoreNames[1]));
	        UnityEngine.PlayerPrefs.SetString("player3mHighName3", AsString(this.local3mHighScoreNames[2]));
	        UnityEngine.PlayerPrefs.SetString("player3mHighName4", AsString(this.local3mHighScoreNames[3]));
	        UnityEngine.PlayerPrefs.SetString("player3mHighName5", AsString(this.local3mHighScoreNames[4]));
	        UnityEngine.PlayerPrefs.SetString("player3mHighName6", AsString(this.local3mHighScoreNames[5]));
	        UnityEngine.PlayerPrefs.SetString("player3mHighName7", AsString(this.local3mHighScoreNames[6]));
	        UnityEngine.PlayerPrefs.SetString("player3mHighName8", AsString(this.local3mHighScoreNames[7]));
	        UnityEngine.PlayerPrefs.SetString("player3mHighName9", AsString(this.local3mHighScoreNames[8]));
	        UnityEngine.PlayerPrefs.SetString("player3mHighName10", AsString(this.local3mHighScoreNames[9]));
	        // The prefix player5m is the sixth entry of scoreKeys, matching difficulty 5.
	        UnityEngine.PlayerPrefs.SetFloat("player5mHighScore1", this.local5mHighScores[0]);
	        UnityEngine.PlayerPrefs.SetFloat("player5mHighScore2", this.local5mHighScores[1]);
	        UnityEngine.PlayerPrefs.SetFloat("player5mHighScore3", this.local5mHighScores[2]);
	        UnityEngine.PlayerPrefs.SetFloat("player5mHighScore4", this.local5mHighScores[3]);
	        UnityEngine.PlayerPrefs.SetFloat("player5mHighScore5", this.local5mHighScores[4]);
	        UnityEngine.PlayerPrefs.SetFloat("player5mHighScore6", this.local5mHighScores[5]);
	        UnityEngine.PlayerPrefs.SetFloat("player5mHighScore7", this.local5mHighScores[6]);
	        UnityEngine.PlayerPrefs.SetFloat("player5mHighScore8", this.local5mHighScores[7]);
	        UnityEngine.PlayerPrefs.SetFloat("player5mHighScore9", this.local5mHighScores[8]);
	        UnityEngine.PlayerPrefs.SetFloat("player5mHighScore10", this.local5mHighScores[9]);
	        UnityEngine.PlayerPrefs.SetString("player5mHighName1", AsString(this.local5mHighScoreNames[0]));
	        UnityEngine.PlayerPrefs.SetString("player5mHighName2", AsString(this.local5mHighScoreNames[1]));
	        UnityEngine.PlayerPrefs.SetString("player5mHighName3", AsString(this.local5mHighScoreNames[2]));
	        UnityEngine.PlayerPrefs.SetString("player5mHighName4", AsString(this.local5mHighScoreNames[3]));
	        UnityEngine.PlayerPrefs.SetString("player5mHighName5", AsString(this.local5mHighScoreNames[4]));
	        UnityEngine.PlayerPrefs.SetString("player5mHighName6", AsString(this.local5mHighScoreNames[5]));
	        UnityEngine.PlayerPrefs.SetString("player5mHighName7", AsString(this.local5mHighScoreNames[6]));
	        UnityEngine.PlayerPrefs.SetString("player5mHighName8", AsString(this.local5mHighScoreNames[7]));
	        UnityEngine.PlayerPrefs.SetString("player5mHighName9", AsString(this.local5mHighScoreNames[8]));
	        UnityEngine.PlayerPrefs.SetString("player5mHighName10", AsString(this.local5mHighScoreNames[9]));
	        // Writes every preference changed so far, these included, to storage at once instead
	        // of waiting for the application to quit.
	        UnityEngine.PlayerPrefs.Save();
	    }

    /// <summary>
    /// Returns a string value unchanged and hands anything else, null included, to the Boo
    /// runtime's Coerce to get a string; non-null names in the tables take the first path.
    /// </summary>
    private static string AsString(object value) 
	    {
	        if (!(value is string)) 
	        {
	            value = RuntimeServices.Coerce(value, typeof(string));
	        }
	        // A null passes this cast as a null string, while any non-string result from Coerce
	        // makes the cast throw InvalidCastException.
	        return (string) value;
	    }

}
