/*
 * Draws and drives the whole menu and in-game interface with Unity's immediate-mode GUI: each call
 * picks one page from the string field screen, draws it and reacts to mouse, touch and pad input
 * in the same pass. Pad input arrives as flags such as tapLeft, btnADown and btnBDown and as axis
 * values, all set outside this method; a handler clears its flag when it acts on it, so one press
 * does one thing, while mouse and touch use the return value of GUI.Button. Pages hand over to
 * each other by assigning screen, usually also resetting menuBtnIndex, and they share
 * gameDifficulty, curCol and speed. After the page, a white flash can end a game by switching to
 * submitscore. Last, an optional modal box is drawn on top; it is controlled by showMessageBox and
 * its message, type and yes/no fields, and several pages ignore their own buttons while it is
 * open.
 */
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

public partial class globals : MonoBehaviour
{
    /// <summary>
    /// Unity calls OnGUI once per GUI event, which can be several times in one frame (layout,
    /// repaint, input), so every step below that adds UnityEngine.Time.deltaTime or clears an input
    /// flag runs once per event, not once per frame. Skin settings changed here live on the shared
    /// GUI.skin and carry over into the next call, which is why each page sets its own font and
    /// alignment before drawing.
    /// </summary>
    public virtual void OnGUI()
    {
        // GUI.depth orders this script's GUI against other OnGUI scripts; scripts with a lower
        // depth are drawn on top of this one.
        GUI.depth = 1;
        // These colours and button backgrounds are reapplied on every call because later code,
        // such as the in-game timer turning yellow, changes the shared skin. Because hover, active
        // and focused all use the same texture as normal, buttons show no visual change when
        // hovered or pressed.
        GUI.skin.label.normal.textColor = new Color(1, 1, 1);
        GUI.skin.button.normal.textColor = new Color(0.9f, 0.9f, 0.9f);
        GUI.skin.button.normal.background = buttonTexture;
        GUI.skin.button.hover.background = buttonTexture;
        GUI.skin.button.active.background = buttonTexture;
        GUI.skin.button.focused.background = buttonTexture;
        // All rectangles in this method are laid out for a 1024 by 838 virtual screen. Dividing
        // the real resolution by that size and putting the result in GUI.matrix stretches the
        // layout to fill the window. On 1280 by 720, for example, scaleX is 1.25 and scaleY is
        // about 0.859, so the aspect ratio is not kept.
        float scaleX = Screen.width / 1024f;
        float scaleY = Screen.height / 838f;
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(scaleX, scaleY, 1));

        // Each case draws one page and handles its input. A case can assign a new value to screen;
        // the new page is first drawn on the next call.
        switch (screen)
        {
            // Game-over page, where the player picks three letters, submits the time, retries or
            // goes back. submitScoreBtnIndex numbers its controls 3 to 5 for the minus row, 6 to 8
            // for the plus row, 9 for submit and 10 for retry. The values 0 to 2 are never used,
            // which is why the index is clamped to at least 3 below.
            case "submitscore":
                GUI.skin.font = timeFont;

                // contentColor tints the text drawn by the labels that follow. It is black for the
                // shadow copies and switched back to white for the face.
                GUI.contentColor = Color.black;
                GUI.skin.label.alignment = TextAnchor.UpperCenter;
                // The same result text is drawn four times in black, offset by 8 pixels each way
                // around (20, 24), and once in white at the centre, which gives it an outline.
                // gameTime is formatted with two decimals, so 12.346 seconds reads 12.35.
                GUI.Label(new Rect(28, 32, 984, 200), ((((txtYouSurvived+"\n")+gameTime.ToString("F2"))+" ")+txtSeconds));
                GUI.Label(new Rect(12, 32, 984, 200), ((((txtYouSurvived+"\n")+gameTime.ToString("F2"))+" ")+txtSeconds));
                GUI.Label(new Rect(28, 16, 984, 200), ((((txtYouSurvived+"\n")+gameTime.ToString("F2"))+" ")+txtSeconds));
                GUI.Label(new Rect(12, 16, 984, 200), ((((txtYouSurvived+"\n")+gameTime.ToString("F2"))+" ")+txtSeconds));

                GUI.contentColor = Color.white;
                GUI.Label(new Rect(20, 24, 984, 200), ((((txtYouSurvived+"\n")+gameTime.ToString("F2"))+" ")+txtSeconds));


                // While a message box is open, none of the input flags are read or cleared here,
                // so a press stays pending until the box closes. The footer below is still drawn.
                if (showMessageBox == false)
                {

                    //up and down
                    if (tapUp == true)
                    {
                        // Up from a letter row moves one row: 7 goes to 4, and 4 goes to 1, which
                        // the clamp then raises to 3. From 9 or 10 up moves by one, so 10 goes to
                        // submit and 9 goes to the rightmost plus button, 8.
                        if (submitScoreBtnIndex < 9)
                        {
                            submitScoreBtnIndex -= 3;
                        }
                        else
                        {
                            submitScoreBtnIndex--;
                        }
                        tapUp = false;
                    }
                    if (tapDown == true)
                    {
                        // Down from the minus row moves three places, to the plus button beneath.
                        // Any plus button goes to submit at 9, and from 9 the index steps to 10.
                        // From 10 the step gives 11, which the clamp pulls back to 10.
                        if (submitScoreBtnIndex < 6)
                        {
                            submitScoreBtnIndex += 3;
                        }
                        else
                        {
                            if (submitScoreBtnIndex == 6 || submitScoreBtnIndex == 7 || submitScoreBtnIndex == 8)
                            {
                                submitScoreBtnIndex = 9;
                            }
                            else
                            {
                                submitScoreBtnIndex++;
                            }
                        }
                        tapDown = false;
                    }

                    //left and right 
                    if (tapLeft == true)
                    {
                        // Left and right step through the numbering one at a time, so they cross
                        // rows: right from 5 lands on 6, and left from 9 lands on 8.
                        submitScoreBtnIndex--;
                        tapLeft = false;
                    }
                    if (tapRight == true)
                    {
                        submitScoreBtnIndex++;
                        tapRight = false;        
                    }         
                    // Clamping, not wrapping, keeps the index on the drawn controls 3 to 10 after
                    // any of the moves above.
                    if (submitScoreBtnIndex < 3)
                    {
                        submitScoreBtnIndex = 3;
                    }
                    if (submitScoreBtnIndex > 10)
                    {
                        submitScoreBtnIndex = 10;
                    }

                    //if we've already submitted our score then default to the retry button
                    if (scoreSent == 1)
                    {
                        // This is forced on every call while scoreSent is 1. Once the time is
                        // submitted, navigation has no lasting effect and A can only trigger
                        // retry.
                        submitScoreBtnIndex = 10;
                    }

                    //set menu button sprites
                    switch (submitScoreBtnIndex)
                    {
                        case 3:
                            GUI.DrawTexture(new Rect(360, 234, 100, 100), menuSelected100x100);
                            break;
                        case 4:
                            GUI.DrawTexture(new Rect(470, 234, 100, 100), menuSelected100x100);
                            break;
                        case 5:
                            GUI.DrawTexture(new Rect(580, 234, 100, 100), menuSelected100x100);
                            break;
                        case 6:
                            GUI.DrawTexture(new Rect(360, 434, 100, 100), menuSelected100x100);
                            break;
                        case 7:
                            GUI.DrawTexture(new Rect(470, 434, 100, 100), menuSelected100x100);
                            break;
                        case 8:
                            GUI.DrawTexture(new Rect(580, 434, 100, 100), menuSelected100x100);
                            break;
                        case 9:
                            GUI.DrawTexture(new Rect(212, 544, 600, 100), menuSelected700x75);
                            break;
                        case 10:
                            GUI.DrawTexture(new Rect(212, 644, 600, 100), menuSelected700x75);
                            break;
                    }


                    // GUI.RepeatButton is true on every call while it is held, so holding the
                    // mouse or a touch changes the letter again and again; the pad path uses the A
                    // flag with this button selected. charTime[0] builds up time, and each time it
                    // passes timePerClick the letter moves one step and timePerClick is
                    // subtracted, keeping the rest. With timePerClick 0.25 and calls 0.1 s apart,
                    // a held button steps on the third call, then about every two to three calls.
                    if ((GUI.RepeatButton(new Rect(360, 234, 100, 100), "-") || ((btnADown == true) && (submitScoreBtnIndex == 3))))
                    {

     
                        // An A press first adds a whole timePerClick, so the threshold check below
                        // passes on this same call and the letter changes at once instead of
                        // waiting for held time to build up.
                        if (btnADown == true)
                        {   //so when we hit display repeat normal            
                            charTime[0] += timePerClick;
                        }
                        // Clearing the flag makes a pad press act only once; the mouse path keeps
                        // repeating through RepeatButton.
                        btnADown = false;

                        charTime[0] += UnityEngine.Time.deltaTime;

                        // The negated comparison passes only when charTime[0] is strictly greater
                        // than timePerClick.
                        if (!(charTime[0] <= timePerClick))
                        {
                            // This passes a value to clickScript. Letter steps use 2, while the
                            // other clicks in this method use 1.
                            clickScript.playNoise = 2;
                            // The index may drop to -1 here; the pass after the six buttons wraps
                            // it back into range.
                            playerName[0]--;
                            // Subtracting instead of zeroing keeps the leftover time, so repeat
                            // steps stay evenly spaced. charTime[0] is not reset when the button
                            // is released, and the plus button of the same letter shares it, so a
                            // remainder carries into the next press of either button.
                            charTime[0] -= timePerClick;
                        }
                    }
                    // Works like the first letter's minus button, for the second letter. It uses
                    // charTime[1] and submitScoreBtnIndex 4.
                    if ((GUI.RepeatButton(new Rect(470, 234, 100, 100), "-") || ((btnADown == true) && (submitScoreBtnIndex == 4))))
                    {


                        if (btnADown == true)
                        {   //so when we hit display repeat normal            
                            charTime[1] += timePerClick;
                        }
                        btnADown = false;


                        charTime[1] += UnityEngine.Time.deltaTime;

                        if (!(charTime[1] <= timePerClick))
                        {
                            clickScript.playNoise = 2;
                            playerName[1]--;
                            charTime[1] -= timePerClick;
                        }
                    }
                    // Minus button for the third letter, using charTime[2] and submitScoreBtnIndex
                    // 5.
                    if ((GUI.RepeatButton(new Rect(580, 234, 100, 100), "-") || ((btnADown == true) && (submitScoreBtnIndex == 5))))
                    {


                        if (btnADown == true)
                        {   //so when we hit display repeat normal            
                            charTime[2] += timePerClick;
                        }
                        btnADown = false;


                        charTime[2] += UnityEngine.Time.deltaTime;

                        if (!(charTime[2] <= timePerClick))
                        {
                            clickScript.playNoise = 2;
                            playerName[2]--;
                            charTime[2] -= timePerClick;
                        }
                    }
                    // The plus buttons mirror the minus buttons above for the same letters but
                    // increment instead. Each shares its letter's charTime slot, so pressing minus
                    // and then plus continues from the same built-up time.
                    if ((GUI.RepeatButton(new Rect(360, 434, 100, 100), "+") || ((btnADown == true) && (submitScoreBtnIndex == 6))))
                    {



                        if (btnADown == true)
                        {   //so when we hit display repeat normal            
                            charTime[0] += timePerClick;
                        }
                        btnADown = false;


                        charTime[0] += UnityEngine.Time.deltaTime;

                        if (!(charTime[0] <= timePerClick))
                        {
                            clickScript.playNoise = 2;
                            // The index may reach highScoreChars.Length here; the modulo step
                            // below wraps it to 0.
                            playerName[0]++;
                            charTime[0] -= timePerClick;
                        }
                    }
                    // Plus button for the second letter, submitScoreBtnIndex 7.
                    if ((GUI.RepeatButton(new Rect(470, 434, 100, 100), "+") || ((btnADown == true) && (submitScoreBtnIndex == 7))))
                    {


                        if (btnADown == true)
                        {   //so when we hit display repeat normal            
                            charTime[1] += timePerClick;
                        }
                        btnADown = false;


                        charTime[1] += UnityEngine.Time.deltaTime;

                        if (!(charTime[1] <= timePerClick))
                        {
                            clickScript.playNoise = 2;
                            playerName[1]++;
                            charTime[1] -= timePerClick;
                        }
                    }
                    // Plus button for the third letter, submitScoreBtnIndex 8.
                    if ((GUI.RepeatButton(new Rect(580, 434, 100, 100), "+") || ((btnADown == true) && (submitScoreBtnIndex == 8))))
                    {


                        if (btnADown == true)
                        {   //so when we hit display repeat normal            
                            charTime[2] += timePerClick;
                        }
                        btnADown = false;

                        charTime[2] += UnityEngine.Time.deltaTime;

                        if (!(charTime[2] <= timePerClick))
                        {
                            clickScript.playNoise = 2;
                            playerName[2]++;
                            charTime[2] -= timePerClick;
                        }
                    }



                    // All nine name slots are normalised, although this page only edits the first
                    // three. Adding Length once is enough because each button moves a letter by at
                    // most one step per call. With a 27-character alphabet, -1 becomes 26.
                    for (int i = 0; i < 9; ++i)
                    {
                        if (playerName[i] < 0)
                        {
                            playerName[i] += highScoreChars.Length;
                        }
                    }

                    // The modulo wraps values that reached Length back to 0, so 27 becomes 0 with
                    // 27 characters. After both passes each slot is an index from 0 to Length - 1
                    // that can safely read highScoreChars.
                    playerName[0] = playerName[0] % highScoreChars.Length;
                    playerName[1] = playerName[1] % highScoreChars.Length;
                    playerName[2] = playerName[2] % highScoreChars.Length;
                    playerName[3] = playerName[3] % highScoreChars.Length;
                    playerName[4] = playerName[4] % highScoreChars.Length;
                    playerName[5] = playerName[5] % highScoreChars.Length;
                    playerName[6] = playerName[6] % highScoreChars.Length;
                    playerName[7] = playerName[7] % highScoreChars.Length;
                    playerName[8] = playerName[8] % highScoreChars.Length;



                    // Each letter is drawn four times in black at 8-pixel offsets around its white
                    // copy at y 334, the same outline method used for the result text.
                    GUI.contentColor = Color.black;
                    GUI.Label(new Rect(352, 326, 100, 100), highScoreChars[playerName[0]].ToString());
                    GUI.Label(new Rect(462, 326, 100, 100), highScoreChars[playerName[1]].ToString());
                    GUI.Label(new Rect(572, 326, 100, 100), highScoreChars[playerName[2]].ToString());
                    GUI.Label(new Rect(368, 326, 100, 100), highScoreChars[playerName[0]].ToString());
                    GUI.Label(new Rect(478, 326, 100, 100), highScoreChars[playerName[1]].ToString());
                    GUI.Label(new Rect(588, 326, 100, 100), highScoreChars[playerName[2]].ToString());
                    GUI.Label(new Rect(352, 342, 100, 100), highScoreChars[playerName[0]].ToString());
                    GUI.Label(new Rect(462, 342, 100, 100), highScoreChars[playerName[1]].ToString());
                    GUI.Label(new Rect(572, 342, 100, 100), highScoreChars[playerName[2]].ToString());
                    GUI.Label(new Rect(368, 342, 100, 100), highScoreChars[playerName[0]].ToString());
                    GUI.Label(new Rect(478, 342, 100, 100), highScoreChars[playerName[1]].ToString());
                    GUI.Label(new Rect(588, 342, 100, 100), highScoreChars[playerName[2]].ToString());

                    GUI.contentColor = Color.white;
                    GUI.Label(new Rect(360, 334, 100, 100), highScoreChars[playerName[0]].ToString());
                    GUI.Label(new Rect(470, 334, 100, 100), highScoreChars[playerName[1]].ToString());
                    GUI.Label(new Rect(580, 334, 100, 100), highScoreChars[playerName[2]].ToString());

                    GUI.skin.button.alignment = TextAnchor.MiddleCenter;
                    // Retry is shown whether or not the score was sent, and it calls startGame
                    // directly from here.
                    if ((GUI.Button(new Rect(212, 644, 600, 100), txtRetry) || ((btnADown == true) && (submitScoreBtnIndex == 10))))
                    {
                        btnADown = false;
                        clickScript.playNoise = 1;
                        startGame();
                    }

                    //submit score box
                    GUI.skin.button.alignment = TextAnchor.MiddleCenter;
                    // Because && binds tighter than ||, this reads as (not yet sent and the submit
                    // button clicked) or (A pressed on index 9 and not yet sent). The
                    // short-circuit also means GUI.Button is only drawn while scoreSent is 0, so
                    // the submit button disappears after use.
                    if (scoreSent == 0 && 
                        (GUI.Button(new Rect(212, 544, 600, 100), txtSubmitTime))
                        || ((btnADown == true) && ((submitScoreBtnIndex == 9) && (scoreSent == 0))))
                    {
                        btnADown = false;
                        // This is set before any sending, so a second click or A press on a later
                        // call cannot submit again, and the highlight locks onto retry.
                        scoreSent = 1;
                        clickScript.playNoise = 1;

                        // The score is stored locally on every submission; only the online send
                        // depends on isConnected.
                        sendLocalScore();
                      
                        if (isConnected() == true)
                        {
                            // When connected, the box shows the 'submitted' and 'sending' text,
                            // and sendGlobalHighScore starts as a coroutine that runs over later
                            // frames. This path leaves the yes and no flags as they were.
                            showMessageBox = true;
                            messageBoxMessage = "\n" + txtScoreSubmitted + "\n\n" + txtSendingOnline;
                            StartCoroutine_Auto(sendGlobalHighScore());
                          
                            // updateRecordedName runs in both branches, after the score has been
                            // stored.
                            updateRecordedName();
                        }
                        else
                        {
                            // When offline, the box shows only the 'submitted' text with a yes
                            // button alone, which the non-menu message-box code draws centred.
                            showMessageBox = true;
                            messageBoxMessage = "\n" + txtScoreSubmitted;
                            messageBoxNoButton = false;
                            messageBoxYesButton = true;   
                            updateRecordedName();

                        }

                    }

                    //back
                    if ((GUI.Button(new Rect(900, 644, 100, 100), "") || (btnBDown == true)))
                    {
                        // The back button at the lower right has no label, and B triggers it too.
                        // Leaving this page restarts the AudioSource on this object with
                        // highScoreMusic and sets menuBtnIndex to 0, so the menu highlight starts
                        // on its first row.
                        clickScript.playNoise = 1;

                        audio.clip = highScoreMusic;
                        audio.Play();
                        screen = "menu";
                        btnBDown = false;
                        menuBtnIndex = 0;
                    }

                }
            // The footer is drawn even while a message box is open: the flag strip across the
            // bottom, the A and B icons with their labels, and the navigation hint.
            GUI.skin.font = smallFont;
            GUI.skin.label.alignment = TextAnchor.UpperLeft;

            GUI.DrawTexture(new Rect(0, 760, 1024, 100), currentFlag);

            GUI.DrawTexture(new Rect(600, 780, 32, 32), guiBtnA);
            GUI.Label(new Rect(650, 780, 768, 50), txtAButton);


            GUI.DrawTexture(new Rect(830, 780, 32, 32), guiBtnB);
            GUI.Label(new Rect(880, 780, 768, 50), txtBButton);

            GUI.DrawTexture(new Rect(15, 780, 32, 32), guiBtnUpDown);
            GUI.DrawTexture(new Rect(60, 780, 32, 32), guiBtnLeftRight);
            GUI.Label(new Rect(110, 780, 768, 50), txtNavigateMenus);
                break;
            // Main menu page; the difficulty chosen here carries over into the next game.
            case "menu":
                //set the curCol here because this is the carry over from the game
                int menuDifficulty = gameDifficulty;
                // Each difficulty from 0 to 6 sets the tint curCol, which later colours the
                // message box backdrop, and a speed value. Difficulties 0 and 3 use 10.15; 1, 4
                // and 6 use 20.15; 2 and 5 use 30.15. A value outside 0 to 6 leaves both
                // unchanged.
                if (menuDifficulty == 0)
                {
                    curCol = redCol;
                    speed = 10.15f;
                }
                else if (menuDifficulty == 1)
                {
                    curCol = yellowCol;
                    speed = 20.15f;
                }
                else if (menuDifficulty == 2)
                {
                    curCol = cyanCol;
                    speed = 30.15f;
                }
                else if (menuDifficulty == 3)
                {
                    curCol = orangeCol;
                    speed = 10.15f;
                }
                else if (menuDifficulty == 4)
                {
                    curCol = greenCol;
                    speed = 20.15f;
                }
                else if (menuDifficulty == 5)
                {
                    curCol = purpleCol;
                    speed = 30.15f;
                }
                else if (menuDifficulty == 6)
                {
                    curCol = Color.grey;
                    speed = 20.15f;
                }

                // largeFont is used for the title only; the buttons below switch to timeFont.
                GUI.skin.font = largeFont;          
                GUI.contentColor = Color.white;
                GUI.skin.label.alignment = TextAnchor.UpperCenter;

                // Six black copies at x 15, 20 and 25 and y 14 and 29 form a dark outline. Four
                // grey copies, from 0.6 to 0.9 brightness, then rise one pixel at a time from y 24
                // to 21, and the white copy at y 20 on top gives a bevelled edge.
                GUI.contentColor = new Color(0, 0, 0, 1);
                GUI.Label(new Rect(20, 29, 984, 150), txtSuperGridRun);
                GUI.Label(new Rect(20, 14, 984, 150), txtSuperGridRun);    
                GUI.Label(new Rect(15, 29, 984, 150), txtSuperGridRun);
                GUI.Label(new Rect(15, 14, 984, 150), txtSuperGridRun);
                GUI.Label(new Rect(25, 29, 984, 150), txtSuperGridRun);
                GUI.Label(new Rect(25, 14, 984, 150), txtSuperGridRun);

                GUI.contentColor = new Color(0.6f, 0.6f, 0.6f, 1);
                GUI.Label(new Rect(20, 24, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.7f, 0.7f, 0.7f, 1);
                GUI.Label(new Rect(20, 23, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.8f, 0.8f, 0.8f, 1);
                GUI.Label(new Rect(20, 22, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.9f, 0.9f, 0.9f, 1);
                GUI.Label(new Rect(20, 21, 984, 150), txtSuperGridRun);
                GUI.contentColor = Color.white;
                GUI.Label(new Rect(20, 20, 984, 150), txtSuperGridRun);

                GUI.skin.font = smallFont;
                GUI.contentColor = Color.black;

         
                GUI.contentColor = Color.white;
                GUI.skin.font = timeFont;

                // The highlight, the difficulty row and the start, high-score and credits buttons
                // are only drawn and handled while no message box is shown. Settings, language and
                // exit below are drawn either way but check showMessageBox before acting.
                if (showMessageBox == false)
                {
                    
            
                    //draw highlight
                    switch (menuBtnIndex)
                    {
                        case 0:
                            GUI.DrawTexture(new Rect(212, 200, 600, 75), menuSelected700x75);
                            break;
                        case 1:
                            GUI.DrawTexture(new Rect(162, 300, 700, 75), menuSelected700x75);
                            break;
                        case 2:
                            GUI.DrawTexture(new Rect(162, 430, 700, 75), menuSelected700x75);
                            break;
                        case 3:
                            GUI.DrawTexture(new Rect(162, 530, 700, 75), menuSelected700x75);
                            break;
                        case 4:
                            GUI.DrawTexture(new Rect(162, 630, 700, 75), menuSelected700x75);
                            break;
                        case 5:
                            GUI.DrawTexture(new Rect(52, 650, 92, 74), menuSelected92x74);
                            break;

                        case 6:
                            GUI.DrawTexture(new Rect(900, 644, 100, 100), menuSelected100x100);
                            break;

                    }

                    // Wraps one step past either end: -1 becomes 6 and 7 becomes 0. This method
                    // never steps menuBtnIndex itself; it only wraps it and sets it to 0.
                    if (menuBtnIndex < 0)
                    {
                        menuBtnIndex += 7;
                    }
                    if (menuBtnIndex > 6)
                    {
                        menuBtnIndex -= 7;
                    }






                    // Only the value "paid" of version shows the difficulty selector. Any other
                    // value replaces it with a buy button that calls buyGame.
                    if (version == "paid")
                    {
                        // Left arrow, triggered by a click or by tapLeft while the difficulty row
                        // is selected. Difficulty cycles through 0 to 6, so 0 goes back to 6.
                        // tapLeft is only cleared when it is acted on, so a left press made with
                        // another row selected stays pending.
                        if ((GUI.Button(new Rect(112, 200, 75, 75), "<") || ((menuBtnIndex == 0) && (tapLeft == true))))
                        {
                            if (showMessageBox == false)
                            {
                                gameDifficulty--;
                                if (gameDifficulty < 0)
                                {
                                    gameDifficulty = 6;
                                }
                                tapLeft = false;
                                clickScript.playNoise = 1;
                            }
                        }

                        // Mirror of the left arrow: 6 wraps forward to 0.
                        if ((GUI.Button(new Rect(837, 200, 75, 75), ">") || ((menuBtnIndex == 0) && (tapRight == true))))
                        {
                            if (showMessageBox == false)
                            {
                                gameDifficulty++;
                                if (gameDifficulty > 6)
                                {
                                    gameDifficulty = 0;
                                }
                                tapRight = false;
                                clickScript.playNoise = 1;
                            }
                        }
                        // The difficulty name is itself a button. Clicking it only matters on
                        // difficulty 6: without a connection it opens the "noconnection" box, and
                        // with one it only logs.
                        if ((GUI.Button(new Rect(212, 200, 600, 75), gameDifficultyString[gameDifficulty])))
                        {
                            if (showMessageBox == false)
                            {
                                clickScript.playNoise = 1;
                                if (gameDifficulty == 6)
                                {
                                    Debug.Log("ON DIFFICULTY 6");

                                    if (isConnected() == true)
                                    {
                                        Debug.Log("WE ARE CONNECTED");

                               
                                    }
                                    else
                                    {
                                        Debug.Log(" WE ARE NOT CONNECTED");
                                        messageBoxType = "noconnection";
                                        showMessageBox = true;
                                    }
                                }
                            }


                        }

                    }
                    else
                    {
                        if ((GUI.Button(new Rect(212, 200, 600, 75), txtBuyNow)))
                        {
                            if (showMessageBox == false)
                            {
                                clickScript.playNoise = 1;

                                buyGame();
                            }
                        }
                    }

                    // Start, triggered by a click or by A on row 1. Difficulty 6 needs a
                    // connection; without one, the "noconnection" box opens instead of a game.
                    // btnADown and menuBtnIndex are reset whichever path was taken.
                    if ((GUI.Button(new Rect(162, 300, 700, 75), txtStart) || ((menuBtnIndex == 1) && (btnADown == true))))
                    {

                        if (showMessageBox == false)
                        {
                            clickScript.playNoise = 1;
                            if (gameDifficulty == 6)
                            {
                                Debug.Log("ON DIFFICULTY 6");

                                if (isConnected() == true)
                                {
                                    Debug.Log("WE ARE CONNECTED");
                                    startGame();

                                }
                                else
                                {
                                    Debug.Log(" WE ARE NOT CONNECTED");
                                    messageBoxType = "noconnection";
                                    showMessageBox = true;
                                }
                            }
                            else
                            {
                                startGame();
                            }

                            btnADown = false;
                  
                            menuBtnIndex = 0;
                        }

                    }

                    // High scores opens its sub-menu and puts the highlight on the first entry.
                    if ((GUI.Button(new Rect(162, 430, 700, 75), txtHighScores) || ((menuBtnIndex == 2) && (btnADown == true))))
                    {
                        if (showMessageBox == false)
                        {
                            clickScript.playNoise = 1;
                            screen = "highScores";
                            btnADown = false;
                            menuBtnIndex = 0;
                        }
                    }

                    // Credits follows the same pattern: switch screen, clear A, reset the
                    // highlight.
                    if ((GUI.Button(new Rect(162, 530, 700, 75), txtCredits) || ((menuBtnIndex == 3) && (btnADown == true))))
                    {
                        if (showMessageBox == false)
                        {
                            clickScript.playNoise = 1;
                            screen = "credits";
                            btnADown = false;
                            menuBtnIndex = 0;
                        }
                    }

                }

                // Settings is drawn outside the no-message-box block, so it stays visible while a
                // box is open, but its action still checks showMessageBox.
                if ((GUI.Button(new Rect(162, 630, 700, 75), txtSettings) || ((menuBtnIndex == 4) && (btnADown == true))))
                {
                    if (showMessageBox == false)
                    {
                        clickScript.playNoise = 1;
                        screen = "settings";
                        btnADown = false;
                        menuBtnIndex = 0;
                    }
                }
                // The current language's flag is drawn as the button; a language string not listed
                // here draws no flag. Every case opens the same language picker: a box of type
                // "languages" with no yes or no buttons, which the menu branch of the message-box
                // code fills with the flag grid.
                switch (language)
                {
                    case "english":
                        if ((GUI.Button(new Rect(62, 660, 72, 54), englishFlag) || ((menuBtnIndex == 5) && (btnADown == true))))
                        {
                            if (showMessageBox == false)
                            {
                                clickScript.playNoise = 1;
                                showMessageBox = true;
                                messageBoxYesButton = false;
                                messageBoxNoButton = false;
                                messageBoxType = "languages";

                                btnADown = false;
                            }
                        }
                        break;
                    // This case and the ones after it repeat the English case and differ only in
                    // the flag texture drawn.
                    case "french":
                        if ((GUI.Button(new Rect(62, 660, 72, 54), frenchFlag) || ((menuBtnIndex == 5) && (btnADown == true))))
                        {
                            if (showMessageBox == false)
                            {
                                clickScript.playNoise = 1;
                                showMessageBox = true;
                                messageBoxYesButton = false;
                                messageBoxNoButton = false;
                                messageBoxType = "languages";

                                btnADown = false;
                            }
                        }
                        break;
                    case "german":
                        if ((GUI.Button(new Rect(62, 660, 72, 54), germanFlag) || ((menuBtnIndex == 5) && (btnADown == true))))
                        {
                            if (showMessageBox == false)
                            {
                                clickScript.playNoise = 1;
                                showMessageBox = true;
                                messageBoxYesButton = false;
                                messageBoxNoButton = false;
                                messageBoxType = "languages";

                                btnADown = false;
                            }
                        }
                        break;
                    case "spanish":
                        if ((GUI.Button(new Rect(62, 660, 72, 54), spanishFlag) || ((menuBtnIndex == 5) && (btnADown == true))))
                        {
                            if (showMessageBox == false)
                            {
                                clickScript.playNoise = 1;
                                showMessageBox = true;
                                messageBoxYesButton = false;
                                messageBoxNoButton = false;
                                messageBoxType = "languages";

                                btnADown = false;
                            }
                        }
                        break;
                    case "italian":
                        if ((GUI.Button(new Rect(62, 660, 72, 54), italianFlag) || ((menuBtnIndex == 5) && (btnADown == true))))
                        {
                            if (showMessageBox == false)
                            {
                                clickScript.playNoise = 1;
                                showMessageBox = true;
                                messageBoxYesButton = false;
                                messageBoxNoButton = false;
                                messageBoxType = "languages";

                                btnADown = false;
                            }
                        }
                        break;
                    case "swedish":
                        if ((GUI.Button(new Rect(62, 660, 72, 54), swedishFlag) || ((menuBtnIndex == 5) && (btnADown == true))))
                        {
                            if (showMessageBox == false)
                            {
                                clickScript.playNoise = 1;
                                showMessageBox = true;
                                messageBoxYesButton = false;
                                messageBoxNoButton = false;
                                messageBoxType = "languages";

                                btnADown = false;
                            }
                        }
                        break;
                    case "chinese":
                        if ((GUI.Button(new Rect(62, 660, 72, 54), chineseFlag) || ((menuBtnIndex == 5) && (btnADown == true))))
                        {
                            if (showMessageBox == false)
                            {
                                clickScript.playNoise = 1;
                                showMessageBox = true;
                                messageBoxYesButton = false;
                                messageBoxNoButton = false;
                                messageBoxType = "languages";

                                btnADown = false;
                            }
                        }
                        break;
                    case "japanese":
                        if ((GUI.Button(new Rect(62, 660, 72, 54), japaneseFlag) || ((menuBtnIndex == 5) && (btnADown == true))))
                        {
                            if (showMessageBox == false)
                            {
                                clickScript.playNoise = 1;
                                showMessageBox = true;
                                messageBoxYesButton = false;
                                messageBoxNoButton = false;
                                messageBoxType = "languages";

                                btnADown = false;
                            }
                        }
                        break;
                }

                //exit
                if ((GUI.Button(new Rect(900, 644, 100, 100), "X") || ((menuBtnIndex == 6) && (btnADown == true))))
                {
                    // Exit opens a box with both button flags set and an empty messageBoxType.
                    // That sends it to the default branch of the menu message-box code: the
                    // are-you-sure prompt that can quit the application.
                    if (showMessageBox == false)
                    {
                        clickScript.playNoise = 1;
                        showMessageBox = true;
                        messageBoxYesButton = true;
                        messageBoxNoButton = true;
                        messageBoxType = "";

                        btnADown = false;
                    }
                }
                // Footer, as on the submit page.
                GUI.skin.font = smallFont;
                GUI.skin.label.alignment = TextAnchor.UpperLeft;

                GUI.DrawTexture(new Rect(0, 760, 1024, 100), currentFlag);

            
                GUI.DrawTexture(new Rect(600, 780, 32, 32), guiBtnA);
                GUI.Label(new Rect(650, 780, 768, 50), txtAButton);


                GUI.DrawTexture(new Rect(830, 780, 32, 32), guiBtnB);
                GUI.Label(new Rect(880, 780, 768, 50), txtBButton);

                GUI.DrawTexture(new Rect(15, 780, 32, 32), guiBtnUpDown);
                GUI.DrawTexture(new Rect(60, 780, 32, 32), guiBtnLeftRight);
                GUI.Label(new Rect(110, 780, 768, 50), txtNavigateMenus);
                break;
            // Settings page: only the master volume can be changed.
            case "settings":

                GUI.skin.font = timeFont;
                GUI.skin.label.alignment = TextAnchor.UpperCenter;

                GUI.contentColor = Color.black;

                // Here the title has a single black shadow 7 pixels down instead of the menu's
                // six-copy outline; the grey steps and the white top match the menu.
                GUI.Label(new Rect(20, 27, 984, 150), txtSuperGridRun);

                GUI.contentColor = new Color(0.6f, 0.6f, 0.6f, 1);
                GUI.Label(new Rect(20, 24, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.7f, 0.7f, 0.7f, 1);
                GUI.Label(new Rect(20, 23, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.8f, 0.8f, 0.8f, 1);
                GUI.Label(new Rect(20, 22, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.9f, 0.9f, 0.9f, 1);
                GUI.Label(new Rect(20, 21, 984, 150), txtSuperGridRun);
                GUI.contentColor = Color.white;
                GUI.Label(new Rect(20, 20, 984, 150), txtSuperGridRun);

                // GUI.color tints everything drawn after it, so these two copies of the page name
                // become black shadows 3 and 6 pixels lower, and white restores normal drawing.
                // The leading newline pushes the page name onto the line below the title.
                GUI.color = Color.black;
                GUI.Label(new Rect(20, 23, 984, 150), "\n" + txtSettings);
                GUI.Label(new Rect(20, 26, 984, 150), "\n" + txtSettings);
                GUI.color = Color.white;
                GUI.Label(new Rect(20, 20, 984, 150), "\n" + txtSettings);

                // Right-aligned, so the volume label ends next to where the bar starts at x 350.
                GUI.skin.label.alignment = TextAnchor.UpperRight;
                GUI.Label(new Rect(20, 212, 300, 75), txtVolume);
          
               
                // The slider track and thumb get buttonTexture in every state. These are shared
                // skin settings and stay in effect on other pages.
                GUI.skin.horizontalSlider.normal.background = buttonTexture;
                GUI.skin.horizontalSlider.focused.background = buttonTexture;
                GUI.skin.horizontalSlider.active.background = buttonTexture;
                GUI.skin.horizontalSlider.hover.background = buttonTexture;
                GUI.skin.horizontalSliderThumb.normal.background = buttonTexture;
                GUI.skin.horizontalSliderThumb.focused.background = buttonTexture;
                GUI.skin.horizontalSliderThumb.active.background = buttonTexture;
                GUI.skin.horizontalSliderThumb.hover.background = buttonTexture;

                // Pad control: btnLastXAxis is scaled by frame time, so holding the axis at 1 for
                // half a second raises the volume by 0.5. The two checks clamp the result to 0..1;
                // because they are written as negated comparisons, they also replace a NaN volume
                // with 0.
                AudioListener.volume += btnLastXAxis * UnityEngine.Time.deltaTime;
                if (!(AudioListener.volume >= 0))
                {
                    AudioListener.volume = 0;
                }
                if (!(AudioListener.volume <= 1))
                {
                    AudioListener.volume = 1;
                }
                // The faded bar is drawn at full length. volumeGui is then drawn over it with both
                // its width and its texture coordinates scaled by the volume, so the image is
                // cropped, not squeezed. At volume 0.5 it is 303.5 pixels wide and shows the left
                // half of the texture.
                GUI.DrawTexture(new Rect(350, 225, 607, 50), volumeGuiFade);
                GUI.DrawTextureWithTexCoords(new Rect(350, 225, 607 * AudioListener.volume, 50), volumeGui, new Rect(0, 0, AudioListener.volume, 1));

                // A slider over the same rectangle lets mouse or touch drag the volume. Its return
                // value is written straight back, so both input paths act on AudioListener.volume.
                AudioListener.volume = GUI.HorizontalSlider(new Rect(350, 225, 607, 50), AudioListener.volume, 0, 1.0f);


                if ((GUI.Button(new Rect(900, 644, 100, 100), "") || (btnBDown == true)))
                {
                    // Leaving stores the volume under the PlayerPrefs key "volume" and calls Save
                    // to write preferences out now instead of when the application quits.
                    PlayerPrefs.SetFloat("volume", AudioListener.volume);
                    PlayerPrefs.Save();
                    clickScript.playNoise = 1;
                    screen = "menu";
                    btnBDown = false;
                    menuBtnIndex = 0;
                }

                GUI.skin.font = timeFont;
                // On this page menuBtnIndex is wrapped into 0..2.
                if (menuBtnIndex < 0)
                {
                    menuBtnIndex += 3;
                }
                if (menuBtnIndex > 2)
                {
                    menuBtnIndex -= 3;
                }

 				

                // The footer here shows only B and the left-right hint.
                GUI.skin.font = smallFont;
                GUI.skin.label.alignment = TextAnchor.UpperLeft;
                GUI.DrawTexture(new Rect(0, 760, 1024, 100), currentFlag);

                GUI.DrawTexture(new Rect(830, 780, 32, 32), guiBtnB);
                GUI.Label(new Rect(880, 780, 768, 50), txtBButton);

                GUI.DrawTexture(new Rect(15, 780, 32, 32), guiBtnLeftRight);
                GUI.Label(new Rect(65, 780, 768, 50), txtScrollUD);
                break;
            // Credits page: names and links, with the same title and shadowed page name as
            // settings.
            case "credits":

                GUI.skin.font = timeFont;
                GUI.skin.label.alignment = TextAnchor.UpperCenter;

                GUI.contentColor = Color.black;

                GUI.Label(new Rect(20, 27, 984, 150), txtSuperGridRun);

                GUI.contentColor = new Color(0.6f, 0.6f, 0.6f, 1);
                GUI.Label(new Rect(20, 24, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.7f, 0.7f, 0.7f, 1);
                GUI.Label(new Rect(20, 23, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.8f, 0.8f, 0.8f, 1);
                GUI.Label(new Rect(20, 22, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.9f, 0.9f, 0.9f, 1);
                GUI.Label(new Rect(20, 21, 984, 150), txtSuperGridRun);
                GUI.contentColor = Color.white;
                GUI.Label(new Rect(20, 20, 984, 150), txtSuperGridRun);

                GUI.color = Color.black;
                GUI.Label(new Rect(20, 23, 984, 150), "\n" + txtCredits);
                GUI.Label(new Rect(20, 26, 984, 150), "\n" + txtCredits);
                GUI.color = Color.white;
                GUI.Label(new Rect(20, 20, 984, 150), "\n" + txtCredits);

                GUI.skin.font = smallFont;
                GUI.contentColor = Color.black;
                // The credits text joins localised headings with fixed name lines. The six black
                // copies sit at x 66, 70 and 74 (74 - 4 is 70) and y 200 and 208, and the white
                // copy at (70, 204) is centred among them.
                GUI.Label(new Rect(74 - 4, 200, 884, 400), txtProgrammedDesignedBy + "\n Alex Blake - Example Studio\n\n" + txtMusicBy + "\nSam Rivers - http://www.composer.example/\n\n" + txtSpecialThanks + "\nRobin Hale, Drew Parker, Kim Walsh, Jordan Finch, Avery Stone, Quinn Marsh, Morgan Blake, Riley Blake " + txtMySon + " Casey Blake");

                GUI.Label(new Rect(70, 208, 884, 400), txtProgrammedDesignedBy + "\n Alex Blake - Example Studio\n\n" + txtMusicBy + "\nSam Rivers - http://www.composer.example/\n\n" + txtSpecialThanks + "\nRobin Hale, Drew Parker, Kim Walsh, Jordan Finch, Avery Stone, Quinn Marsh, Morgan Blake, Riley Blake " + txtMySon + " Casey Blake");

                GUI.Label(new Rect(66, 200, 884, 400), txtProgrammedDesignedBy + "\n Alex Blake - Example Studio\n\n" + txtMusicBy + "\nSam Rivers - http://www.composer.example/\n\n" + txtSpecialThanks + "\nRobin Hale, Drew Parker, Kim Walsh, Jordan Finch, Avery Stone, Quinn Marsh, Morgan Blake, Riley Blake " + txtMySon + " Casey Blake");

                GUI.Label(new Rect(66, 208, 884, 400), txtProgrammedDesignedBy + "\n Alex Blake - Example Studio\n\n" + txtMusicBy + "\nSam Rivers - http://www.composer.example/\n\n" + txtSpecialThanks + "\nRobin Hale, Drew Parker, Kim Walsh, Jordan Finch, Avery Stone, Quinn Marsh, Morgan Blake, Riley Blake " + txtMySon + " Casey Blake");

                GUI.Label(new Rect(74, 200, 884, 400), txtProgrammedDesignedBy + "\n Alex Blake - Example Studio\n\n" + txtMusicBy + "\nSam Rivers - http://www.composer.example/\n\n" + txtSpecialThanks + "\nRobin Hale, Drew Parker, Kim Walsh, Jordan Finch, Avery Stone, Quinn Marsh, Morgan Blake, Riley Blake " + txtMySon + " Casey Blake");

                GUI.Label(new Rect(74, 208, 884, 400), txtProgrammedDesignedBy + "\n Alex Blake - Example Studio\n\n" + txtMusicBy + "\nSam Rivers - http://www.composer.example/\n\n" + txtSpecialThanks + "\nRobin Hale, Drew Parker, Kim Walsh, Jordan Finch, Avery Stone, Quinn Marsh, Morgan Blake, Riley Blake " + txtMySon + " Casey Blake");

                GUI.contentColor = Color.white;
                GUI.Label(new Rect(70, 204, 884, 400), txtProgrammedDesignedBy + "\n Alex Blake - Example Studio\n\n" + txtMusicBy + "\nSam Rivers - http://www.composer.example/\n\n" + txtSpecialThanks + "\nRobin Hale, Drew Parker, Kim Walsh, Jordan Finch, Avery Stone, Quinn Marsh, Morgan Blake, Riley Blake " + txtMySon + " Casey Blake");

                // Buttons repeating two lines of the credits text open links with
                // Application.OpenURL. Their y positions are set per language so each lands on its
                // line of the text above: "chinese" and "japanese" have their own values, and
                // every other language uses the default.
                switch (language)
                {
                    case "chinese":
                        if ((GUI.Button(new Rect(71, 231, 884, 30), " Alex Blake - Example Studio")))
                        {
                            clickScript.playNoise = 1;
                            Application.OpenURL("http://studio.example/games/");
                        }
                        if ((GUI.Button(new Rect(71, 312, 884, 30), "Sam Rivers - http://www.composer.example/")))
                        {
                            clickScript.playNoise = 1;
                            Application.OpenURL("http://www.composer.example/");
                        }
                        break;

                    case "japanese":
                        if ((GUI.Button(new Rect(71, 240, 884, 30), " Alex Blake - Example Studio")))
                        {
                            clickScript.playNoise = 1;
                            Application.OpenURL("http://studio.example/games/");
                        }
                        if ((GUI.Button(new Rect(71, 339, 884, 30), "Sam Rivers - http://www.composer.example/")))
                        {
                            clickScript.playNoise = 1;
                            Application.OpenURL("http://www.composer.example/");
                        }
                        break;

                    default:
                        if ((GUI.Button(new Rect(69, 246, 884, 30), " Alex Blake - Example Studio")))
                        {
                            clickScript.playNoise = 1;
                            Application.OpenURL("http://studio.example/games/");
                        }
                        if ((GUI.Button(new Rect(69, 358, 884, 30), "Sam Rivers - http://www.composer.example/")))
                        {
                            clickScript.playNoise = 1;
                            Application.OpenURL("http://www.composer.example/");
                        }
                        break;
                }

                // Link button at the lower left, opened the same way.
                if ((GUI.Button(new Rect(24, 644, 400, 50), "http://gamesite.example")))
                {
                    clickScript.playNoise = 1;
                    Application.OpenURL("http://gamesite.example");
                }
                GUI.skin.font = timeFont;
                if ((GUI.Button(new Rect(900, 644, 100, 100), "") || (btnBDown == true)))
                {
                    // Back returns to the main menu with its highlight reset.
                    clickScript.playNoise = 1;
                    screen = "menu";
                    btnBDown = false;
                    menuBtnIndex = 0;

                }

                GUI.skin.font = smallFont;
                GUI.skin.label.alignment = TextAnchor.UpperLeft;
                GUI.DrawTexture(new Rect(0, 760, 1024, 100), currentFlag);

                GUI.DrawTexture(new Rect(830, 780, 32, 32), guiBtnB);
                GUI.Label(new Rect(880, 780, 768, 50), txtBButton);
                break;
            // Controls page: instructions and power-up icons.
            case "controls":

                GUI.skin.font = timeFont;
                GUI.skin.label.alignment = TextAnchor.UpperCenter;

                GUI.contentColor = Color.black;

                GUI.Label(new Rect(20, 27, 984, 150), txtSuperGridRun);

                GUI.contentColor = new Color(0.6f, 0.6f, 0.6f, 1);
                GUI.Label(new Rect(20, 24, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.7f, 0.7f, 0.7f, 1);
                GUI.Label(new Rect(20, 23, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.8f, 0.8f, 0.8f, 1);
                GUI.Label(new Rect(20, 22, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.9f, 0.9f, 0.9f, 1);
                GUI.Label(new Rect(20, 21, 984, 150), txtSuperGridRun);
                GUI.contentColor = Color.white;
                GUI.Label(new Rect(20, 20, 984, 150), txtSuperGridRun);


                // The heading and the instruction text on this page are fixed English strings, not
                // loaded language strings.
                GUI.Label(new Rect(20, 20, 984, 150), "\nControls");

                GUI.skin.font = smallFont;
                GUI.Label(new Rect(20, 200, 984, 400), "Touch the Grid to move to that location.\n\nTouch the coloured box to use a charge to help avoid walls or its game over!You can hold a maximum of 3.\n\nCollect Charges whilst playing in game.");

                // Each of the three captions sits above its icon; the icons are drawn at y 530,
                // 128 pixels square.
                GUI.Label(new Rect(100, 450, 240, 50), "Invulnerability");
                GUI.Label(new Rect(412, 450, 200, 50), "Shrinker");
                GUI.Label(new Rect(704, 450, 200, 50), "Speed Down");



                GUI.DrawTexture(new Rect(160, 530, 128, 128), invulnerabilityTexture);
                GUI.DrawTexture(new Rect(448, 530, 128, 128), shrinkTexture);
                GUI.DrawTexture(new Rect(740, 530, 128, 128), slowDownTexture);

                GUI.skin.font = timeFont;
                //back
                if ((GUI.Button(new Rect(900, 644, 100, 100), "") || (btnBDown == true)))
                {
                    // Back returns to the main menu.
                    clickScript.playNoise = 1;
                    screen = "menu";
                    btnBDown = false;
                    menuBtnIndex = 0;
                }
                break;
            // High-score sub-menu with four entries numbered by menuBtnIndex: 0 achievements, 1
            // local scores, 2 global scores, 3 reset scores.
            case "highScores":

                GUI.skin.font = timeFont;
                GUI.skin.label.alignment = TextAnchor.UpperCenter;

                GUI.contentColor = Color.black;

                GUI.Label(new Rect(20, 27, 984, 150), txtSuperGridRun);

                GUI.contentColor = new Color(0.6f, 0.6f, 0.6f, 1);
                GUI.Label(new Rect(20, 24, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.7f, 0.7f, 0.7f, 1);
                GUI.Label(new Rect(20, 23, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.8f, 0.8f, 0.8f, 1);
                GUI.Label(new Rect(20, 22, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.9f, 0.9f, 0.9f, 1);
                GUI.Label(new Rect(20, 21, 984, 150), txtSuperGridRun);
                GUI.contentColor = Color.white;
                GUI.Label(new Rect(20, 20, 984, 150), txtSuperGridRun);


                GUI.color = Color.black;
                GUI.Label(new Rect(20, 23, 984, 150), "\n" + txtHighScores);
                GUI.Label(new Rect(20, 26, 984, 150), "\n" + txtHighScores);
                GUI.color = Color.white;
                GUI.Label(new Rect(20, 20, 984, 150), "\n" + txtHighScores);

                if (showMessageBox == false)
                {



                    //draw highlight
                    switch (menuBtnIndex)
                    {
                        case 0:
                            GUI.DrawTexture(new Rect(162, 300, 700, 75), menuSelected700x75);
                            break;
                        case 1:
                            GUI.DrawTexture(new Rect(162, 400, 700, 75), menuSelected700x75);
                            break;
                        case 2:
                            GUI.DrawTexture(new Rect(162, 500, 700, 75), menuSelected700x75);
                            break;
                        case 3:
                            GUI.DrawTexture(new Rect(162, 650, 700, 75), menuSelected700x75);
                            break;
                    }

                    // Wraps by four: -1 becomes 3 and 4 becomes 0.
                    if (menuBtnIndex < 0)
                    {
                        menuBtnIndex += 4;
                    }
                    if (menuBtnIndex > 3)
                    {
                        menuBtnIndex -= 4;
                    }


                    if ((GUI.Button(new Rect(212, 300, 600, 75), txtAchievements) || ((menuBtnIndex == 0) && (btnADown == true))))
                    {

                        // getTotalAchievements runs before the switch, so the achievements page
                        // has a count to show.
                        clickScript.playNoise = 1;
                        getTotalAchievements();
                        screen = "achievements";
                        btnADown = false;
                    }

                    if ((GUI.Button(new Rect(212, 400, 600, 75), txtLocalScores) || ((menuBtnIndex == 1) && (btnADown == true))))
                    {
                        clickScript.playNoise = 1;
                        // The local tables cover only difficulties 0 to 5 (see the row builder on
                        // the local page), so difficulty 6 is replaced by 1 before the scores
                        // load.
                        if (gameDifficulty == 6)
                        {
                            gameDifficulty = 1;
                        }

                        // getLocalScores is called before the switch to the local page.
                        getLocalScores();
                        screen = "localHighScores";
                        btnADown = false;
                    }

                    if ((GUI.Button(new Rect(212, 500, 600, 75), txtGlobalScores) || ((menuBtnIndex == 2) && (btnADown == true))))
                    {
                        // Online, the download coroutine starts, a box with only a no button
                        // reports the download, and both scroll positions go back to the top
                        // before the page switches. Offline, the box reports no connection and the
                        // page stays as it is.
                        if (isConnected() == true)
                        {

                            clickScript.playNoise = 1;

                            StartCoroutine_Auto(getGlobalHighScores());

                            showMessageBox = true;
                            messageBoxMessage = "\n\n" + txtDownloadingScores + "\n";

                            messageBoxYesButton = false;
                            messageBoxNoButton = true;

                            allTimeScrollPosition = new Vector2(0, 0);
                            weeklyScrollPosition = new Vector2(0, 0);
                            screen = "globalHighScores";
                        }
                        else
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = true;
                            messageBoxMessage = "\n\n\n" + txtNoConnectionFound + "\n";
                            messageBoxYesButton = false;
                            messageBoxNoButton = true;
                        }

     

                      
                        btnADown = false;
                    }



                    // Reset asks for confirmation. The yes handler in the message-box code
                    // compares messageBoxMessage with this same concatenation to decide whether to
                    // call resetScores, so the two strings must be built identically.
                    if ((GUI.Button(new Rect(212, 650, 600, 75), txtResetScores) || ((menuBtnIndex == 3) && (btnADown == true))))
                    {
                        clickScript.playNoise = 1;
                        showMessageBox = true;
                        messageBoxMessage = "\n" + txtResetScores + "\n\n" + txtAreYouSure;
                        messageBoxYesButton = true;
                        messageBoxNoButton = true;
                        btnADown = false;
                    }

                    GUI.skin.font = timeFont;
                    if ((GUI.Button(new Rect(900, 644, 100, 100), "")|| (btnBDown == true) ))
                    {
                        if (showMessageBox == false)
                        {
                            // Back returns to the main menu with its highlight reset.
                            clickScript.playNoise = 1;
                            screen = "menu";
                            btnBDown = false;
                            menuBtnIndex = 0;
                        }
                    }

                }
                else
                {

                    // With a box open, the entries are drawn as plain labels instead of buttons,
                    // so the page stays visible but nothing on it can be clicked.
                    GUI.skin.label.alignment = TextAnchor.MiddleCenter;
                    GUI.Label(new Rect(212, 300, 600, 75), txtLocalScores);
                    GUI.Label(new Rect(212, 400, 600, 75), txtGlobalScores);
                    GUI.Label(new Rect(212, 500, 600, 75), txtResetScores);
   

                }
                // Footer with A, B and the up-down hint.
                GUI.skin.font = smallFont;
                GUI.skin.label.alignment = TextAnchor.UpperLeft;

                GUI.DrawTexture(new Rect(0, 760, 1024, 100), currentFlag);

                GUI.DrawTexture(new Rect(600, 780, 32, 32), guiBtnA);
                GUI.Label(new Rect(650, 780, 768, 50), txtAButton);


                GUI.DrawTexture(new Rect(830, 780, 32, 32), guiBtnB);
                GUI.Label(new Rect(880, 780, 768, 50), txtBButton);

                GUI.DrawTexture(new Rect(15, 780, 32, 32), guiBtnUpDown);
                GUI.Label(new Rect(65, 780, 768, 50), txtScrollUD);
                break;
            // Achievements page: a scrolling list of 19 entries, each with a lock icon read from
            // PlayerPrefs and its text.
            case "achievements":
                GUI.skin.font = timeFont;
                GUI.skin.label.alignment = TextAnchor.UpperCenter;

                GUI.contentColor = Color.black;

                GUI.Label(new Rect(20, 27, 984, 150), txtSuperGridRun);

                GUI.contentColor = new Color(0.6f, 0.6f, 0.6f, 1);
                GUI.Label(new Rect(20, 24, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.7f, 0.7f, 0.7f, 1);
                GUI.Label(new Rect(20, 23, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.8f, 0.8f, 0.8f, 1);
                GUI.Label(new Rect(20, 22, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.9f, 0.9f, 0.9f, 1);
                GUI.Label(new Rect(20, 21, 984, 150), txtSuperGridRun);
                GUI.contentColor = Color.white;
                GUI.Label(new Rect(20, 20, 984, 150), txtSuperGridRun);

                GUI.color = Color.black;
                GUI.Label(new Rect(20, 23, 984, 150), "\n" + txtAchievements);
                GUI.Label(new Rect(20, 26, 984, 150), "\n" + txtAchievements);
                GUI.color = Color.white;
                GUI.Label(new Rect(20, 20, 984, 150), "\n" + txtAchievements);

                // Scrollbar width and textures set here stay in the shared skin and are set again
                // on the global scores page.
                GUI.skin.verticalScrollbar.fixedWidth = 30;
                GUI.skin.verticalScrollbarThumb.fixedWidth = 30;
                GUI.skin.verticalScrollbar.normal.background = buttonTexture;
                GUI.skin.verticalScrollbarThumb.normal.background = scrollThumb;



                // Pad scrolling moves 4 pixels per call per unit of btnLastYAxis. The value is
                // subtracted, so a positive axis scrolls toward the top.
                achScrollPosition.y -= btnLastYAxis * 4;

                // The 984 by 400 viewport shows a 900 by 3000 content area. The returned position
                // is stored, so mouse dragging and pad scrolling share it.
                achScrollPosition = (GUI.BeginScrollView(new Rect(20, 200, 984, 400), achScrollPosition, new Rect(0, 0, 900, 3000), false, false));
                GUI.skin.font = smallFont;
                GUI.skin.label.alignment = TextAnchor.UpperLeft;

       


                // An achievement counts as unlocked when its PlayerPrefs key holds 1; a missing
                // key reads as 0 and shows locked. Rows are 150 pixels apart and the icon for row
                // k is at y 13 + 150k, so AchievementEasy30, row 7, sits at 1063.
                if ((PlayerPrefs.GetInt("Achievement10Plays")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 13, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 13, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("Achievement25Plays")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 163, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 163, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("Achievement50Plays")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 313, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 313, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("Achievement100Plays")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 463, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 463, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("Achievement250Plays")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 613, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 613, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("Achievement500Plays")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 763, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 763, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("Achievement1000Plays")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 913, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 913, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("AchievementEasy30")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 1063, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 1063, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("AchievementEasy60")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 1213, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 1213, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("AchievementNormal30")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 1363, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 1363, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("AchievementNormal60")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 1513, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 1513, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("AchievementExtra30")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 1663, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 1663, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("AchievementExtra60")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 1813, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 1813, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("AchievementConqueror")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 1963, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 1963, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("AchievementSuperConqueror")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 2113, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 2113, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("AchievementHyperConqueror")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 2263, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 2263, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("AchievementBonusTime")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 2413, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 2413, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("AchievementSuperBonusTime")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 2563, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 2563, 74, 74), achievementLocked);
                }
                if ((PlayerPrefs.GetInt("AchievementAchievemeister")) == 1)
                {
                    GUI.DrawTexture(new Rect(13, 2713, 74, 74), achievementUnlocked);
                }
                else
                {
                    GUI.DrawTexture(new Rect(13, 2713, 74, 74), achievementLocked);
                }



                // The text labels start at y 150k, 13 pixels above the top of each row's icon,
                // beside it at x 100.
                GUI.Label(new Rect(100, 0, 854, 130), txtAchievement10Plays);
                GUI.Label(new Rect(100, 150, 854, 130), txtAchievement25Plays);
                GUI.Label(new Rect(100, 300, 854, 130), txtAchievement50Plays);
                GUI.Label(new Rect(100, 450, 854, 130), txtAchievement100Plays);
                GUI.Label(new Rect(100, 600, 854, 130), txtAchievement250Plays);
                GUI.Label(new Rect(100, 750, 854, 130), txtAchievement500Plays);
                GUI.Label(new Rect(100, 900, 854, 130), txtAchievement1000Plays);
                GUI.Label(new Rect(100, 1050, 854, 130), txtAchievementEasy30);
                GUI.Label(new Rect(100, 1200, 854, 130), txtAchievementEasy60);
                GUI.Label(new Rect(100, 1350, 854, 130), txtAchievementNormal30);
                GUI.Label(new Rect(100, 1500, 854, 130), txtAchievementNormal60);
                GUI.Label(new Rect(100, 1650, 854, 130), txtAchievementExtra30);
                GUI.Label(new Rect(100, 1800, 854, 130), txtAchievementExtra60);
                GUI.Label(new Rect(100, 1950, 854, 130), txtAchievementConqueror);
                GUI.Label(new Rect(100, 2100, 854, 130), txtAchievementSuperConqueror);
                GUI.Label(new Rect(100, 2250, 854, 130), txtAchievementHyperConqueror);
                GUI.Label(new Rect(100, 2400, 854, 130), txtAchievementBonusTime);
                GUI.Label(new Rect(100, 2550, 854, 130), txtAchievementSuperBonusTime);
                GUI.Label(new Rect(100, 2700, 854, 130), txtAchievementAchievemeister);
                GUI.EndScrollView();

                // The 19 here matches the 19 entries drawn above. totalAchievements comes from
                // getTotalAchievements, which was called when this page was opened.
                GUI.Label(new Rect(120, 650, 800, 100), ((totalAchievements.ToString()) + " / 19 " + txtAchievements));





                GUI.skin.font = timeFont;
                GUI.skin.label.alignment = TextAnchor.UpperCenter;

                if ((GUI.Button(new Rect(900, 644, 100, 100), "") || (btnBDown == true)))
                {
                    // Back goes up to the high-score sub-menu, not the main menu.
                    clickScript.playNoise = 1;
                    screen = "highScores";
                    btnBDown = false;
                    menuBtnIndex = 0;
                }

                GUI.skin.font = smallFont;
                GUI.skin.label.alignment = TextAnchor.UpperLeft;
                GUI.DrawTexture(new Rect(0, 760, 1024, 100), currentFlag);
      

                GUI.DrawTexture(new Rect(830, 780, 32, 32), guiBtnB);
                GUI.Label(new Rect(880, 780, 768, 50), txtBButton);

                GUI.DrawTexture(new Rect(15, 780, 32, 32), guiBtnUpDown);
                GUI.Label(new Rect(65, 780, 768, 50), txtScrollUD);
                break;
            // Local scores page for the selected difficulty.
            case "localHighScores":
                GUI.skin.font = timeFont;
                GUI.skin.label.alignment = TextAnchor.UpperCenter;

                GUI.contentColor = Color.black;

                GUI.Label(new Rect(20, 27, 984, 150), txtSuperGridRun);

                GUI.contentColor = new Color(0.6f, 0.6f, 0.6f, 1);
                GUI.Label(new Rect(20, 24, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.7f, 0.7f, 0.7f, 1);
                GUI.Label(new Rect(20, 23, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.8f, 0.8f, 0.8f, 1);
                GUI.Label(new Rect(20, 22, 984, 150), txtSuperGridRun);
                GUI.contentColor = new Color(0.9f, 0.9f, 0.9f, 1);
                GUI.Label(new Rect(20, 21, 984, 150), txtSuperGridRun);
                GUI.contentColor = Color.white;
                GUI.Label(new Rect(20, 20, 984, 150), txtSuperGridRun);

                GUI.color = Color.black;
                GUI.Label(new Rect(20, 23, 984, 150), "\n" + txtLocalScores);
                GUI.Label(new Rect(20, 26, 984, 150), "\n" + txtLocalScores);
                GUI.color = Color.white;
                GUI.Label(new Rect(20, 20, 984, 150), "\n" + txtLocalScores);   
       
                // Same colour and speed table as the menu, except that difficulty 6 sets 30.15
                // here instead of 20.15.
                int localDifficulty = gameDifficulty;
                if (localDifficulty == 0)
                {
                    curCol = redCol;
                    speed = 10.15f;
                }
                else if (localDifficulty == 1)
                {
                    curCol = yellowCol;
                    speed = 20.15f;
                }
                else if (localDifficulty == 2)
                {
                    curCol = cyanCol;
                    speed = 30.15f;
                }
                else if (localDifficulty == 3)
                {
                    curCol = orangeCol;
                    speed = 10.15f;
                }
                else if (localDifficulty == 4)
                {
                    curCol = greenCol;
                    speed = 20.15f;
                }
                else if (localDifficulty == 5)
                {
                    curCol = purpleCol;
                    speed = 30.15f;
                }
                else if (localDifficulty == 6)
                {
                    curCol = Color.grey;
                    speed = 30.15f;
                }


                //normal game
                if (version == "paid")
                {
                    // On this page the arrows respond to tapLeft and tapRight whatever row is
                    // selected, and they cycle only 0 to 5, so difficulty 6 cannot be reached from
                    // here.
                    if ((GUI.Button(new Rect(112, 200, 75, 75), "<") || (tapLeft == true)))
                    {
                        gameDifficulty--;
                        if (gameDifficulty < 0)
                        {
                            gameDifficulty = 5;
                        }
                        clickScript.playNoise = 1;
                        tapLeft = false;
                    }
                    if ((GUI.Button(new Rect(837, 200, 75, 75), ">") || (tapRight == true)))
                    {
                        gameDifficulty++;
                        if (gameDifficulty > 5)
                        {
                            gameDifficulty = 0;
                        }
                        clickScript.playNoise = 1;
                        tapRight = false;

                    }
                    // A plain label, unlike the menu's clickable difficulty name.
                    GUI.Label(new Rect(212, 200, 600, 75), gameDifficultyString[gameDifficulty]);
                }

                GUI.skin.font = smallFont;

                // Builds two columns of ten rows: names on the left and times with two decimals on
                // the right, one line per row. There are six pairs of arrays, one per difficulty 0
                // to 5, and each array must hold at least ten entries. Difficulty 6 matches no
                // branch and leaves both columns empty.
                string leftStringValues = "";
                string rightStringValues = "";
                for (int i = 0; i < 10; i++)
                {

                    int rowDifficulty = gameDifficulty;
                    if (rowDifficulty == 0)
                    {
                        leftStringValues += localHighScoreNames[i].ToString() + "\n";
                        float t = localHighScores[i];
                        rightStringValues += t.ToString("F2") + "\n";
                    }
                    else if (rowDifficulty == 1)
                    {
                        leftStringValues += localHardHighScoreNames[i].ToString() + "\n";
                        float t = localHardHighScores[i];
                        rightStringValues += t.ToString("F2") + "\n";
                    }
                    else if (rowDifficulty == 2)
                    {
                        leftStringValues += localExtraHighScoreNames[i].ToString() + "\n";
                        float t = localExtraHighScores[i];
                        rightStringValues += t.ToString("F2") + "\n";
                    }
                    else if (rowDifficulty == 3)
                    {
                        leftStringValues += local2mHighScoreNames[i].ToString() + "\n";
                        float t = local2mHighScores[i];
                        rightStringValues += t.ToString("F2") + "\n";
                    }
                    else if (rowDifficulty == 4)
                    {
                        leftStringValues += local3mHighScoreNames[i].ToString() + "\n";
                        float t = local3mHighScores[i];
                        rightStringValues += t.ToString("F2") + "\n";
                    }
                    else if (rowDifficulty == 5)
                    {
                        leftStringValues += local5mHighScoreNames[i].ToString() + "\n";
                        float t = local5mHighScores[i];
                        rightStringValues += t.ToString("F2") + "\n";
                    }
                }
                // Both columns are right-aligned, so names end at about x 428 and times at about x
                // 724. Four black copies 8 pixels apart surround the white copies at (20, 300) and
                // (512, 300).
                GUI.skin.label.alignment = TextAnchor.UpperRight;
                GUI.contentColor = Color.black;
                GUI.Label(new Rect(16, 0 + 296, 406 + 6, 400), leftStringValues);
                GUI.Label(new Rect(508, 0 + 296, 206 + 6, 400), rightStringValues);
                GUI.Label(new Rect(24, 0 + 296, 406 + 6, 400), leftStringValues);
                GUI.Label(new Rect(516, 0 + 296, 206 + 6, 400), rightStringValues);
                GUI.Label(new Rect(16, 8 + 296, 406 + 6, 400), leftStringValues);
                GUI.Label(new Rect(508, 8 + 296, 206 + 6, 400), rightStringValues);
                GUI.Label(new Rect(24, 8 + 296, 406 + 6, 400), leftStringValues);
                GUI.Label(new Rect(516, 8 + 296, 206 + 6, 400), rightStringValues);
                GUI.contentColor = Color.white;
                GUI.Label(new Rect(20, 4 + 296, 406 + 6, 400), leftStringValues);
                GUI.Label(new Rect(512, 4 + 296, 206 + 6, 400), rightStringValues);

                GUI.skin.font = timeFont;

                if ((GUI.Button(new Rect(900, 644, 100, 100), "") || (btnBDown == true)))
                {
                    // Back returns to the high-score sub-menu.
                    clickScript.playNoise = 1;
                    screen = "highScores";
                    btnBDown = false;
                    menuBtnIndex = 0;
                }

                GUI.skin.font = smallFont;
                GUI.skin.label.alignment = TextAnchor.UpperLeft;
                GUI.DrawTexture(new Rect(0, 760, 1024, 100), currentFlag);
    

                GUI.DrawTexture(new Rect(830, 780, 32, 32), guiBtnB);
                GUI.Label(new Rect(880, 780, 768, 50), txtBButton);

                // Footer with B and the left-right hint for changing difficulty.
                GUI.DrawTexture(new Rect(15, 780, 32, 32), guiBtnLeftRight);
                GUI.Label(new Rect(65, 780, 768, 50), txtNavigateMenus);
                break;
            // Global scores page. It only draws the flat arrays WeeklyScoreData and
            // AllTimeScoreData and the player's own rows; it does not change them.
            case "globalHighScores":


                GUI.skin.font = timeFont;
                GUI.skin.label.alignment = TextAnchor.UpperCenter;

                // The page name is drawn with GUI.color shadows only; this page has no game title
                // above it.
                GUI.color = Color.black;
                GUI.Label(new Rect(20, 23, 984, 150), txtGlobalScores);
                GUI.Label(new Rect(20, 26, 984, 150), txtGlobalScores);
                GUI.color = Color.white;
                GUI.Label(new Rect(20, 20, 984, 150), txtGlobalScores);
            
                // Same table again; difficulty 6 uses Color.gray and 30.15 here.
                int globalDifficulty = gameDifficulty;
                if (globalDifficulty == 0)
                {
                    curCol = redCol;
                    speed = 10.15f;
                }
                else if (globalDifficulty == 1)
                {
                    curCol = yellowCol;
                    speed = 20.15f;
                }
                else if (globalDifficulty == 2)
                {
                    curCol = cyanCol;
                    speed = 30.15f;
                }
                else if (globalDifficulty == 3)
                {
                    curCol = orangeCol;
                    speed = 10.15f;
                }
                else if (globalDifficulty == 4)
                {
                    curCol = greenCol;
                    speed = 20.15f;
                }
                else if (globalDifficulty == 5)
                {
                    curCol = purpleCol;
                    speed = 30.15f;
                }
                else if (globalDifficulty == 6)
                {
                    curCol = Color.gray;
                    speed = 30.15f;
                }

                // Difficulty 6 shows only a weekly table across the full 1000-pixel width. Other
                // difficulties show weekly scores on the left half and all-time scores on the
                // right.
                float scoreTime = 0;
                if (gameDifficulty == 6)
                {
    
                    GUI.skin.font = smallFont;
                    GUI.Label(new Rect(20, 200, 446, 40), txtWeekly);
                    GUI.skin.label.alignment = TextAnchor.UpperRight;
                    GUI.skin.verticalScrollbar.fixedWidth = 30;
                    GUI.skin.verticalScrollbarThumb.fixedWidth = 30;
                    GUI.skin.verticalScrollbar.normal.background = buttonTexture;
                    GUI.skin.verticalScrollbarThumb.normal.background = scrollThumb;


                    // The player's own row appears beneath the table only when the array has
                    // exactly four entries. The first two entries are shown as text, and the third
                    // is parsed as a float and shown with two decimals; any other length hides the
                    // row.
                    if (yourWeeklyScoreData.length == 4)
                    {
                        GUI.Label(new Rect(0, 660, 102, 40), ((yourWeeklyScoreData)[0]).ToString());
                        GUI.Label(new Rect(190, 660, 202, 40), ((yourWeeklyScoreData)[1]).ToString());
                         scoreTime = UnityBuiltins.parseFloat(yourWeeklyScoreData[2].ToString());
                        GUI.Label(new Rect(402, 660, 82, 100), scoreTime.ToString("F2"));
                    }

  



                    // Pad scrolling for the weekly list, as on the achievements page.
                    weeklyScrollPosition.y -= btnLastYAxis * 4;

                    // alwaysShowVertical is true, so the bar stays visible. transBlack fills the
                    // whole 2000-pixel content area as the table background.
                    weeklyScrollPosition = (GUI.BeginScrollView(new Rect(0, 250, 1000, 370), weeklyScrollPosition, new Rect(0, 0, 960, 2000), false, true));
                    GUI.DrawTexture(new Rect(0, 0, 960, 2000), transBlack);



                    // The data is flat, with three fields per row. Each row's y is 50 + 12i, and i
                    // rises by 3, so rows are 36 pixels apart: i = 6 is the third row, at y 122.
                    for (int i = 0; i < WeeklyScoreData.length - 1; i += 3)
                    {

                        GUI.Label(new Rect(0, (50 + (i * 12)), 102, 40), ((WeeklyScoreData)[i + 0]).ToString());
                        GUI.Label(new Rect(120, (50 + (i * 12)), 202, 40), ((WeeklyScoreData)[i + 1]).ToString());
                        // scoreTime is reused for each parsed time; each value is only used for
                        // the label beside it.
                        scoreTime = UnityBuiltins.parseFloat(WeeklyScoreData[i + 2].ToString());
                        GUI.Label(new Rect(362, (50 + (i * 12)), 82, 100), scoreTime.ToString("F2"));
       
                    }
                    GUI.EndScrollView();

                }
                else
                {
              

                        // For other difficulties the weekly table uses the left 500 pixels, with
                        // the same row layout and scroll position.
                        GUI.skin.font = smallFont;
                        GUI.Label(new Rect(20, 200, 446, 40), txtWeekly);
                        GUI.skin.label.alignment = TextAnchor.UpperRight;
                        GUI.skin.verticalScrollbar.fixedWidth = 30;
                        GUI.skin.verticalScrollbarThumb.fixedWidth = 30;
                        GUI.skin.verticalScrollbar.normal.background = buttonTexture;
                        GUI.skin.verticalScrollbarThumb.normal.background = scrollThumb;


                        if (yourWeeklyScoreData.length == 4)
                        {
                            GUI.Label(new Rect(0, 660, 102, 40), ((yourWeeklyScoreData)[0]).ToString());
                            GUI.Label(new Rect(190, 660, 202, 40), ((yourWeeklyScoreData)[1]).ToString());
                            scoreTime = UnityBuiltins.parseFloat(yourWeeklyScoreData[2].ToString());
                            GUI.Label(new Rect(402, 660, 82, 100), scoreTime.ToString("F2"));
                        }

                        weeklyScrollPosition.y -= btnLastYAxis * 4;

                        weeklyScrollPosition = (GUI.BeginScrollView(new Rect(0, 250, 500, 370), weeklyScrollPosition, new Rect(0, 0, 460, 2000), false, true));
                        GUI.DrawTexture(new Rect(0, 0, 460, 2000), transBlack);



                        for (int i = 0; i < WeeklyScoreData.length - 1; i += 3)
                        {

                            GUI.Label(new Rect(0, (50 + (i * 12)), 102, 40), ((WeeklyScoreData)[i + 0]).ToString());
                            GUI.Label(new Rect(120, (50 + (i * 12)), 202, 40), ((WeeklyScoreData)[i + 1]).ToString());
                            scoreTime = UnityBuiltins.parseFloat(WeeklyScoreData[i + 2].ToString());
                            GUI.Label(new Rect(362, (50 + (i * 12)), 82, 100), scoreTime.ToString("F2"));
                        }
                        GUI.EndScrollView();




                    // The all-time table takes the right half from x 512, laid out the same way
                    // with its own scroll position.
                    GUI.skin.font = smallFont;
                    GUI.Label(new Rect(532, 200, 446, 40), txtAllTime);
                    GUI.skin.label.alignment = TextAnchor.UpperRight;

 
                    if (yourAllTimeScoreData.length == 4)
                    {
                        GUI.Label(new Rect(512, 660, 102, 40), ((yourAllTimeScoreData)[0]).ToString());
                        GUI.Label(new Rect(702, 660, 202, 40), ((yourAllTimeScoreData)[1]).ToString());
                        scoreTime = UnityBuiltins.parseFloat(yourAllTimeScoreData[2].ToString());
                        GUI.Label(new Rect(914, 660, 82, 100), scoreTime.ToString("F2"));
                    }

                    allTimeScrollPosition.y -= btnLastYAxis * 4;

                    allTimeScrollPosition = (GUI.BeginScrollView(new Rect(512, 250, 500, 370), allTimeScrollPosition, new Rect(0, 0, 460, 2000), false, true));
                    GUI.DrawTexture(new Rect(0, 0, 460, 2000), transBlack);



                    for (int i = 0; i < AllTimeScoreData.length - 1; i += 3)
                    {

                        GUI.Label(new Rect(0, (50 + (i * 12)), 102, 40), ((AllTimeScoreData)[i + 0]).ToString());
                        GUI.Label(new Rect(120, (50 + (i * 12)), 202, 40), ((AllTimeScoreData)[i + 1]).ToString());
                        scoreTime = UnityBuiltins.parseFloat(AllTimeScoreData[i + 2].ToString());
                        GUI.Label(new Rect(362, (50 + (i * 12)), 82, 100), scoreTime.ToString("F2"));
                    }
                    GUI.EndScrollView();
                }


                GUI.skin.label.alignment = TextAnchor.UpperCenter;
                GUI.skin.font = timeFont;


                //difficulty
                if (version == "paid")
                {
                    // The arrows cycle 0 to 6 here, including the online-only difficulty 6. Each
                    // change resets both scroll positions, opens the downloading box and starts
                    // getGlobalHighScores again for the new difficulty.
                    if ((GUI.Button(new Rect(112, 100, 75, 75), "<")||(tapLeft == true)))
                    {
                        tapLeft = false;
      
                        gameDifficulty--;
                        allTimeScrollPosition = new Vector2(0, 0);
                        weeklyScrollPosition = new Vector2(0, 0);
                        if (gameDifficulty < 0)
                        {
                            gameDifficulty = 6;
                        }

                        showMessageBox = true;
                        messageBoxMessage = "\n\n" + txtDownloadingScores + "\n";

                        messageBoxYesButton = false;
                        messageBoxNoButton = true;

                        StartCoroutine_Auto(getGlobalHighScores());
                  
                        clickScript.playNoise = 1;
                    }
                    if ((GUI.Button(new Rect(837, 100, 75, 75), ">") || (tapRight == true)))
                    {
                        tapRight = false;
                        gameDifficulty++;
                        allTimeScrollPosition = new Vector2(0, 0);
                        weeklyScrollPosition = new Vector2(0, 0);
                        if (gameDifficulty > 6)
                        {
                            gameDifficulty = 0;
                        }

                        showMessageBox = true;
                        messageBoxMessage = "\n\n" + txtDownloadingScores + "\n";

                        messageBoxYesButton = false;
                        messageBoxNoButton = true;

                        StartCoroutine_Auto(getGlobalHighScores());
     
                        clickScript.playNoise = 1;
                    }
                    // The difficulty name has two black shadows, 3 and 6 pixels down.
                    GUI.color = Color.black;
                    GUI.Label(new Rect(212, 103, 600, 75), gameDifficultyString[gameDifficulty]);
                    GUI.Label(new Rect(212, 106, 600, 75), gameDifficultyString[gameDifficulty]);
                    GUI.color = Color.white;
                    GUI.Label(new Rect(212, 100, 600, 75), gameDifficultyString[gameDifficulty]);
                }

                GUI.skin.font = timeFont;
                //back
                if ((GUI.Button(new Rect(900, 644, 100, 100), "") || (btnBDown == true)))
                {
                    // Back returns to the high-score sub-menu.
                    clickScript.playNoise = 1;
                    screen = "highScores";
                    btnBDown = false;
                    menuBtnIndex = 0;
                }

                GUI.skin.font = smallFont;
                GUI.skin.label.alignment = TextAnchor.UpperLeft;
                GUI.DrawTexture(new Rect(0, 760, 1024, 100), currentFlag);

    
       
                GUI.DrawTexture(new Rect(830, 780, 32, 32), guiBtnB);
                GUI.Label(new Rect(880, 780, 768, 50), txtBButton);


                // Footer with B and both navigation icons, since this page scrolls and changes
                // difficulty.
                GUI.DrawTexture(new Rect(15, 780, 32, 32), guiBtnUpDown);
    
                GUI.DrawTexture(new Rect(65, 780, 32, 32), guiBtnLeftRight);
                GUI.Label(new Rect(115, 780, 768, 50), txtNavigateMenus);

            
                break;
            // In-game HUD: elapsed time, bonus time, a percentage and, for the first five seconds,
            // the control hints.
            case "game":
                GUI.skin.font = euroMediumFont;
                GUI.skin.label.alignment = TextAnchor.UpperLeft;

                int gameDifficultyIndex = gameDifficulty;
                // Only difficulty 0 colours the timer: once gameTime plus bonusTime passes
                // targetScore, the label turns yellow. The skin colour is set back to white right
                // after, so the other labels stay white.
                if (gameDifficultyIndex == 0)
                {
                    if (gameTime + bonusTime > targetScore)
                    {
           
                        GUI.skin.label.normal.textColor = new Color(1,1,0);
                    }
                }


                // The rectangle is as big as the screen, so the label simply starts at (170, 20)
                // with room to spare.
                GUI.Label(new Rect(170, 20, Screen.width, Screen.height), gameTime.ToString("F2"));
                GUI.skin.label.normal.textColor = new Color(1, 1, 1);
           
                GUI.skin.font = smallFont;
                GUI.skin.label.alignment = TextAnchor.UpperRight;

                // txtTop is right-aligned in a box that ends at x 849.
                GUI.Label(new Rect(749, 26, 100, 100), txtTop);
                GUI.skin.label.alignment = TextAnchor.UpperLeft;

                GUI.skin.font = euroSmallFont;

                // Bonus time in a smaller font under the main timer. txtTime and txtBonus are
                // right-aligned to end at x 160, just left of the numbers.
                GUI.Label(new Rect(170, 100, Screen.width, Screen.height), bonusTime.ToString("F2"));
                GUI.skin.font = smallFont;
                GUI.skin.label.alignment = TextAnchor.UpperRight;

                GUI.Label(new Rect(20, 26, 140, 100), txtTime);
                GUI.Label(new Rect(20, 100, 140, 100), txtBonus);
                GUI.skin.font = euroMediumFont;
                // myPercentage is shown at the top right, followed by a percent sign.
                GUI.Label(new Rect(824, 20, 180, 100), ((myPercentage.ToString())+"%"));
                GUI.skin.font = smallFont;
                GUI.skin.label.alignment = TextAnchor.UpperLeft;
       

        
                // The hint footer slides in over the first second, stays from 1 to 4 seconds and
                // slides out from 4 to 5. The offset (1 - gameTime) × 100 puts it 100 pixels lower
                // at 0 s, 50 lower at 0.5 s and in place at 1 s. From 5 seconds on, no branch
                // draws it.
                if (gameTime < 1)
                {
                    GUI.DrawTexture(new Rect(0, 760 + (1 - gameTime) * 100, 1024, 100), currentFlag);
                    GUI.DrawTexture(new Rect(15, 780 + (1 - gameTime) * 100, 32, 32), guiBtnThumbStick);
             
                    GUI.DrawTexture(new Rect(560, 780 + (1 - gameTime) * 100, 32, 32), guiBtnA);
                    GUI.Label(new Rect(65, 780 + (1 - gameTime) * 100, 480, 50), txtMovement);
                    GUI.Label(new Rect(610, 780 + (1 - gameTime) * 100, 480, 50), txtHalfMovement);
                }



                // Fixed position for 1 ≤ gameTime < 4. The negated comparisons make the three
                // ranges meet without overlapping.
                if (!(gameTime < 1) && !(gameTime >= 4))
                {
                    GUI.DrawTexture(new Rect(0, 760, 1024, 100), currentFlag);
                    GUI.DrawTexture(new Rect(15, 780, 32, 32), guiBtnThumbStick);
                    GUI.DrawTexture(new Rect(560, 780, 32, 32), guiBtnA);
                    GUI.Label(new Rect(65, 780, 480, 50), txtMovement);
                    GUI.Label(new Rect(610, 780, 480, 50), txtHalfMovement);
                    
                }

                // Between 4 and 5 seconds, (gameTime - 4) × 100 moves the footer down again, 50
                // pixels at 4.5 s.
                if (!(gameTime < 4) && !(gameTime >= 5))
                {
                    GUI.DrawTexture(new Rect(0, 760 + (gameTime - 4) * 100, 1024, 100), currentFlag);
                    GUI.DrawTexture(new Rect(15, 780 + (gameTime - 4) * 100, 32, 32), guiBtnThumbStick);
                    GUI.DrawTexture(new Rect(560, 780 + (gameTime - 4) * 100, 32, 32), guiBtnA);
                    GUI.skin.font = smallFont;
                    GUI.Label(new Rect(65, 780 + (gameTime - 4) * 100, 480, 50), txtMovement);
                    GUI.Label(new Rect(610, 780 + (gameTime - 4) * 100, 480, 50), txtHalfMovement);
                }




                break;
        }

        //flash before ending
        if (!(screenFlash <= 0))
        {
            // This runs after the page switch, on every page. While screenFlash is positive, a
            // white box covers the 1024 by 768 area and the timer counts down by frame time. Once
            // it drops below 0, endGame is set to 0 and the page becomes submitscore, which is
            // first drawn on the next call.
            GUI.DrawTexture(new Rect(0, 0, 1024, 768), whiteBox);
            screenFlash -= UnityEngine.Time.deltaTime;
            if (!(screenFlash >= 0))
            {
                endGame = 0;
                screen = "submitscore";
            }
        }
        //overlays drawn on top of main game and over all menus

        //show message box
        if (showMessageBox == true)
        {
            // The dark backdrop and the box frame are tinted with curCol, the difficulty colour
            // set by the page tables; the colours then go back to white so the message text is not
            // tinted. Because the backdrop and box are drawn after the page, they sit on top of
            // it.
            GUI.color = curCol;
            GUI.DrawTexture(new Rect(0, 0, 1024, 768), transBlack);
            GUI.skin.font = smallFont;
            GUI.DrawTexture(new Rect(139, 197, 746, 394), msgBox);

            GUI.contentColor = Color.white;
            GUI.color = Color.white;
            GUI.skin.font = smallFont;
            GUI.skin.label.alignment = TextAnchor.UpperCenter;
            // messageBoxMessage is drawn before the branches below, so when a branch assigns new
            // text, it appears from the next call on.
            GUI.Label(new Rect(179, 237, 666, 314), messageBoxMessage);


            GUI.skin.font = timeFont;

            // On the menu, messageBoxType decides what the box shows. On every other page, the yes
            // and no flags decide which buttons appear.
            if (screen == "menu")
            {



                switch (messageBoxType)
                {
                    case "noconnection":

                        // The text is reassigned on each call, so from the next call on the box
                        // shows the no-connection wording, whatever message was left over from
                        // before.
                        messageBoxMessage = "\n\n" + txtNoConnectionFound + "\n";

                        // The X button or B closes the box.
                        if (GUI.Button(new Rect(362, 400, 100, 100), "X") || (btnBDown == true))
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            messageBoxYesButton = false;
                            messageBoxNoButton = false;
                            btnBDown = false;
                        }
                        break;


                    // Language picker: eight flags in a 4-by-2 grid numbered 0 to 7 by
                    // langBtnIndex, with the top row 0 to 3.
                    case "languages":
                        messageBoxMessage = "";

                        // Up and down move four places, to the other row. Left and right move one
                        // place and cross rows, so left from 4 reaches 3.
                        if (tapUp == true)
                        {
                            langBtnIndex -= 4;
                            tapUp = false;
                        }
                        if (tapDown == true)
                        {
                            langBtnIndex += 4;
                            tapDown = false;
                        }

                        if (tapLeft == true)
                        {
                            langBtnIndex--;
                            tapLeft = false;
                        }
                        if (tapRight == true)
                        {
                            langBtnIndex++;
                            tapRight = false;
                        }

                        // Wraps by eight: up from 1 gives -3, which becomes 5, the flag below it;
                        // down from 6 gives 10, which becomes 2.
                        if (langBtnIndex < 0)
                        {
                            langBtnIndex += 8;
                        }
                        if (langBtnIndex > 7)
                        {
                            langBtnIndex -= 8;
                        }

                        // Each highlight is 5 pixels larger on every side than its flag button:
                        // 185 versus 190 across and 262 versus 267 down.
                        switch (langBtnIndex)
                        {
                            case 0:
                                GUI.DrawTexture(new Rect(185, 262, 137, 105), menuSelected100x100);
                                break;
                            case 1:
                                GUI.DrawTexture(new Rect(345, 262, 137, 105), menuSelected100x100);
                                break;
                            case 2:
                                GUI.DrawTexture(new Rect(504, 262, 137, 105), menuSelected100x100);
                                break;
                            case 3:
                                GUI.DrawTexture(new Rect(664, 262, 137, 105), menuSelected100x100);
                                break;
                            case 4:
                                GUI.DrawTexture(new Rect(185, 401, 137, 105), menuSelected100x100);
                                break;
                            case 5:
                                GUI.DrawTexture(new Rect(345, 401, 137, 105), menuSelected100x100);
                                break;
                            case 6:
                                GUI.DrawTexture(new Rect(504, 401, 137, 105), menuSelected100x100);
                                break;
                            case 7:
                                GUI.DrawTexture(new Rect(664, 401, 137, 105), menuSelected100x100);
                                break;
                        }

                        // Choosing a flag stores the language name, passes the same string to
                        // loadLanguage and closes the box. The flag button on the menu follows the
                        // new language from the next call.
                        if ((GUI.Button(new Rect(190, 267, 127, 95), englishFlag) || (((btnADown == true) && (langBtnIndex == 0)))))
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            language = "english";
                            loadLanguage("english");
                            btnADown = false;
                        }
                        if ((GUI.Button(new Rect(350, 267, 127, 95), frenchFlag) || (((btnADown == true) && (langBtnIndex == 1)))))
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            language = "french";
                            loadLanguage("french");
                            btnADown = false;
                        }
                        if ((GUI.Button(new Rect(509, 267, 127, 95), germanFlag) || (((btnADown == true) && (langBtnIndex == 2)))))
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            language = "german";
                            loadLanguage("german");
                            btnADown = false;
                        }
                        if ((GUI.Button(new Rect(669, 267, 127, 95), spanishFlag) || (((btnADown == true) && (langBtnIndex == 3)))))
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            language = "spanish";
                            loadLanguage("spanish");
                            btnADown = false;
                        }
                        if ((GUI.Button(new Rect(190, 406, 127, 95), italianFlag) || (((btnADown == true) && (langBtnIndex == 4)))))
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            language = "italian";
                            loadLanguage("italian");
                            btnADown = false;
                        }

                        if ((GUI.Button(new Rect(350, 406, 127, 95), swedishFlag) || (((btnADown == true) && (langBtnIndex == 5)))))
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            language = "swedish";
                            loadLanguage("swedish");
                            btnADown = false;
                        }
                        if ((GUI.Button(new Rect(509, 406, 127, 95), chineseFlag) || (((btnADown == true) && (langBtnIndex == 6)))))
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            language = "chinese";
                            loadLanguage("chinese");
                            btnADown = false;
                        }
                        if ((GUI.Button(new Rect(669, 406, 127, 95), japaneseFlag) || (((btnADown == true) && (langBtnIndex == 7)))))
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            language = "japanese";
                            loadLanguage("japanese");
                            btnADown = false;
                        }

                        // B closes the picker without changing the language.
                        if ((btnBDown == true))
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            btnBDown = false;
                        }
                        break;

                    default:
                        // Default box on the menu, opened by the exit button: the are-you-sure
                        // prompt.
                        messageBoxMessage = "\n" + txtAreYouSure;

                        GUI.skin.font = euroMediumFont;
                        // The left-hand X or B cancels.
                        if ((GUI.Button(new Rect(362, 400, 100, 100), "X") || (btnBDown == true)))
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            messageBoxYesButton = false;
                            messageBoxNoButton = false;
                            btnBDown = false;
                        }
                        //exit

                        if ((GUI.Button(new Rect(562, 400, 100, 100), "{") || (btnADown == true)))
                        {
                            // The right-hand button or A quits through Application.Quit, which
                            // does nothing when running in the editor. The exit button already
                            // cleared the A press that opened this box, so that press cannot
                            // confirm on the same call.
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            messageBoxYesButton = false;
                            messageBoxNoButton = false;
                            btnBDown = false;
                            Application.Quit();

                        }
                        break;
                }







            }
            else
            {
                // Away from the menu, messageBoxYesButton decides whether a yes button appears.
                // messageBoxNoButton then decides whether it sits at x 562 beside a no button or
                // is centred at x 462 on its own.
                if (messageBoxYesButton == true)
                {


                    
                    if (messageBoxNoButton == true)
                    { //yes and no
                       // Yes button shown together with a no button. The Chinese and Japanese
                       // cases draw it in euroMediumFont and then switch to their own medium font,
                       // which the no button below then uses; other languages keep timeFont from
                       // above.
                       switch (language)
                       {
                            case "chinese":
                            
                                
                                 
                                GUI.skin.font = euroMediumFont;
                                if ((GUI.Button(new Rect(562, 400, 100, 100), "{") || (btnADown == true)))
                                {
                                    // Only the reset-scores prompt built on the high-score page
                                    // matches this string, so other yes/no boxes close without
                                    // calling resetScores.
                                    if (messageBoxMessage == "\n" + txtResetScores + "\n\n" + txtAreYouSure)
                                    {
                                        resetScores();
                                    }
                                    clickScript.playNoise = 1;
                                    showMessageBox = false;
                                    messageBoxYesButton = false;
                                    messageBoxNoButton = false;
                                    btnADown = false;
                                }
                            
                                GUI.skin.font = chineseMediumFont;
                                break;
                            case "japanese":
                            
                                
                                GUI.skin.font = euroMediumFont;
                                if ((GUI.Button(new Rect(562, 400, 100, 100), "{") || (btnADown == true)))
                                {
                                    if (messageBoxMessage == "\n" + txtResetScores + "\n\n" + txtAreYouSure)
                                    {
                                        resetScores();
                                    }
                                    clickScript.playNoise = 1;
                                    showMessageBox = false;
                                    messageBoxYesButton = false;
                                    messageBoxNoButton = false;
                                    btnADown = false;
                                }
                            
                                GUI.skin.font = japaneseMediumFont;
                                break;
                            default:
                                if ((GUI.Button(new Rect(562, 400, 100, 100), "{") || (btnADown == true)))
                                {
                                    if (messageBoxMessage == "\n" + txtResetScores + "\n\n" + txtAreYouSure)
                                    {
                                        resetScores();
                                    }

                                    clickScript.playNoise = 1;
                                    showMessageBox = false;
                                    messageBoxYesButton = false;
                                    messageBoxNoButton = false;
                                    btnADown = false;
                                }


                                break;
                        }
                




                    }
                    else
                    {   //yes only
                        // Yes button on its own, centred; it only closes the box. The font
                        // handling per language matches the yes/no case above.
                        switch (language)
                        {
                            case "chinese":
                            
                                GUI.skin.font = euroMediumFont;
                                if ((GUI.Button(new Rect(462, 400, 100, 100), "{") || (btnADown == true)))
                                {
                                    clickScript.playNoise = 1;
                                    showMessageBox = false;
                                    messageBoxYesButton = false;
                                    messageBoxNoButton = false;
                                    btnADown = false;
                                }
                            
                                GUI.skin.font = chineseMediumFont;
                                break;
                            case "japanese":
                            
                            
                                GUI.skin.font = euroMediumFont;
                                if ((GUI.Button(new Rect(462, 400, 100, 100), "{") || (btnADown == true)))
                                {
                                    clickScript.playNoise = 1;
                                    showMessageBox = false;
                                    messageBoxYesButton = false;
                                    messageBoxNoButton = false;
                                    btnADown = false;
                                }
                            
                                GUI.skin.font = japaneseMediumFont;
                                break;
                            default:
                            
                                if ((GUI.Button(new Rect(462, 400, 100, 100), "{") || (btnADown == true)))
                                {
                                    clickScript.playNoise = 1;
                                    showMessageBox = false;
                                    messageBoxYesButton = false;
                                    messageBoxNoButton = false;
                                    btnADown = false;
                                }


                                break;
                        }
                    }
                }


                // The no button sits at x 362 when a yes button is at 562, or centred at 462 on
                // its own, as in the downloading and no-connection boxes. B also triggers it.
                if (messageBoxNoButton == true)
                {

                    if (messageBoxYesButton == true)
                    {


                        if ((GUI.Button(new Rect(362, 400, 100, 100), "X") || (btnBDown == true)))
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            messageBoxYesButton = false;
                            messageBoxNoButton = false;
                            btnBDown = false;
                        }                     
                    }
                    else
                    {
                        if ((GUI.Button(new Rect(462, 400, 100, 100), "X") || (btnBDown == true)))
                        {
                            clickScript.playNoise = 1;
                            showMessageBox = false;
                            messageBoxYesButton = false;
                            messageBoxNoButton = false;
                            btnBDown = false;
                        }
                    }


                }

            }

        }
    }
}
