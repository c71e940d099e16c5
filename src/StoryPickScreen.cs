/*
 * Runs a gamepad dice-rolling screen. The left stick picks one of eight dice sprites and the right
 * trigger adds the picked die. A or Start rolls the added dice, B or the left trigger removes the
 * last one, and the shoulder buttons shift a bonus that is added to the total.
 * handleSinglePlayerInput writes counts and results into the shared GlobalProperties and Menu
 * state. Update advances the reveal timer, the fades and a nine-slot window over the menu entries,
 * and Draw uses timerShowDices to reveal each die's result in turn before the total. A
 * story-sending path gathers checked friends and opens a Guide compose message, and message-box
 * handlers hand input back to this screen.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Net;

namespace Dice
{
    /// <summary>
    /// Derives from MenuScreen. It uses menuEntries, selectedEntry, covered, handleInput,
    /// activeForThisLong and receiveInput without declaring them, so it relies on those inherited
    /// members being set up by the base class.
    /// </summary>
    class StoryPickScreen : MenuScreen
    {
        #region Graphics Data

        //Textures
        private Texture2D backgroundTexture;
        private Texture2D backIconTexture;
        private Texture2D scrollTexture;
        private Texture2D fadeTexture;
        private Texture2D lineTexture;

        // Position Stuff
        private Vector2 backgroundPosition;
        private Vector2 screenSize;
        private Vector2 titlePosition;
        private Vector2 textPosition;
        private Vector2 backTextPosition;
        private Vector2 backIconPosition;
        private Vector2 scrollPosition;
        private Vector2 topLinePosition;
        private Vector2 bottomLinePosition;

        public const float constantValue = 1.0f;

        /// <summary>
        /// Message drawn near the bottom of the screen at alpha noDicesSelectedFade. HandleInput
        /// switches it between the no-dice text and the account text shown when the marketplace
        /// cannot open, and sets the fade to 1 each time, so the latest message always appears at
        /// full strength.
        /// </summary>
        public string noDices = "No dices are selected";
        //Rectangles
        private Rectangle fadeDest;

        #endregion

        /// <summary>
        /// Lines of the selected entry's story, rebuilt by AddStrings on every Update. Draw renders
        /// only the indices from startIndex up to endIndex, so any lines past maxLines are never
        /// drawn.
        /// </summary>
        private List<Line> currentDialogue;
        private int startIndex;
        private int endIndex;
        /// <summary>
        /// Upper bound on the lines Draw shows; the constructor sets it to 20. AddStrings uses it
        /// to choose between a vertically centred short block and a top-anchored long one.
        /// </summary>
        private int maxLines;
        private Color headerColor = new Color(128, 6, 6);
        private Color textColor = Color.Black;
        private string titleString = "Quest Details";

        /// <summary>
        /// Set when the right trigger is pressed and read at the top of the next
        /// handleSinglePlayerInput pass, which then clears it. The add therefore uses the stick
        /// direction and dice selection from the pass where the trigger was pressed. The stick had
        /// to be held in that pass, or nothing is added.
        /// </summary>
        public bool rightTriggerWasPressed = false;
        public bool oldAnimationDone = false;
        public bool hasFocus = true;
        public bool isActive = true;
        public bool gameOwned = false;
        /// <summary>
        /// showDicesAndGamePad latches true on the first button press and is never cleared here.
        /// Until then, Draw skips the dice sprites and the A and B hints.
        /// </summary>
        public bool showTotalResult = false, showDicesAndGamePad = false;
        /// <summary>
        /// Frames between revealing one die and the next. Multiplied by GlobalProperties.nrOfDices,
        /// it also marks the end of a reveal: with 3 dice the total appears once timerShowDices
        /// passes 90.
        /// </summary>
        public int interval = 30;
        /// <summary>
        /// Cleared by each roll and set by the right trigger. While it is true, Draw keeps the A
        /// and B hints placed at the last die even while the total is shown.
        /// </summary>
        public bool triggerPressedSinceRoll = false;
        /// <summary>
        /// Pad whose compose request was rejected with ArgumentException. The fallback in Update
        /// reuses it for each message it opens.
        /// </summary>
        private PlayerIndex sendBitsIndex;
        /// <summary>
        /// Turns on the fallback sends in Update. It is set when a compose request throws
        /// ArgumentException and cleared when a fallback request throws the same.
        /// </summary>
        public bool sendBitsAndPieces = false;
        public string story = "";
        /// <summary>
        /// Alpha of the noDices text. It is set to 1 when a message is posted and reduced by 0.015
        /// per Update with a floor of 0, so a message fades out after about 67 updates.
        /// </summary>
        public float noDicesSelectedFade = 0;
        /// <summary>
        /// growingAmount and flyingResultAlpha drive the expanding copy of the total that Draw
        /// shows after a reveal. The copy starts at scale factor 1 and alpha 0.5, and both are
        /// restored on every roll press.
        /// </summary>
        public float alphaForResults = 1,  growingAmount = 1,  flyingResultAlpha = 0.5f, aButtonAlpha = 0;
        public bool lightHasGoneOut = false;
        /// <summary>
        /// Nine-slot window over menuEntries, with the selected entry in slot 4 and up to four
        /// neighbours on each side. Update assigns slots by index and never adds any, so the list
        /// must already hold nine items before an entry is selected.
        /// </summary>
        public List<MenuEntry> menuEntriesPosList = new List<MenuEntry>();
        public List<Gamer> chosenFriends = new List<Gamer>();
        /// <summary>
        /// True from a roll press until the next roll press after the reveal has finished. While it
        /// is true, Update counts timerShowDices up by one per update.
        /// </summary>
        public bool timerForDicesRunning = false;
        /// <summary>
        /// Number of fallback compose messages already opened. The fallback in Update stops once
        /// this reaches 5.
        /// </summary>
        public int bitsLeft = 0;
        public int dicesTotalResult = 0;
        /// <summary>
        /// Consecutive updates during which the total has been shown. Update hides the total when
        /// this reaches 30000 and restarts the count whenever the total is hidden.
        /// </summary>
        public int totalShownFrames = 0;
        /// <summary>
        /// The bumper timers are set to 0 while the matching shoulder button is held, and Update
        /// increments them and clears the highlight. The highlight set during input therefore lasts
        /// only until the next Update.
        /// </summary>
        public int leftBumperTimer = 0;
        public int rightBumperTimer = 0;
        public int lightsOutTimer = 0;
        /// <summary>
        /// Frames since the current roll began. Draw reveals die k once this passes
        /// (k-1)*interval. The value 1000 is used to skip the animation, because it exceeds 30*12
        /// = 360 for any dice count.
        /// </summary>
        public int timerShowDices = 0;
        /// <summary>
        /// dice1Size to dice12Size are the scale factors for each die's result in Draw. A new roll
        /// sets them to 0 so that each result grows in, and skipping the reveal or steering the
        /// stick sets them to 1.
        /// </summary>
        public float listPosition = 0, dice1Size, dice2Size, dice3Size, dice4Size, dice5Size, dice6Size, dice7Size, dice8Size, dice9Size, dice10Size, dice11Size, dice12Size;
        /// <summary>
        /// Direction from the latest input pass, normalised to unit length, or zero when the stick
        /// is idle. HandleInput, Draw and the next input pass all read it.
        /// </summary>
        public Vector2 stickAngle = Vector2.Zero;
        /// <summary>
        /// Set by each signed-in gamer whose GetFriends call succeeds, so the last such gamer's
        /// friends are kept. A throwing call leaves the previous value. This collection is used as
        /// the recipients when no friend is checked, and by the fallback sends.
        /// </summary>
        FriendCollection friendCollection;
        public Vector2 tempAngle = Vector2.Zero;
        /// <summary>
        /// Draw recomputes X for every line to centre it, so the fixed X set here is overwritten at
        /// draw time. Only the Y that AddStrings computes carries through.
        /// </summary>
        public StoryPickScreen(string name): base(name)
		{
            this.name = name;
            currentDialogue = new List<Line>();
            maxLines = 20;
            textPosition.X = 500;
        }
 
        public void Initialize()
        {
        }

        private void addEntriesToList(MenuEntry menuEntry)
        {
            menuEntries.Add(menuEntry);
        }

        /// <summary>
        /// Input is ignored while the Guide overlay is visible and until the screen has been active
        /// for at least receiveInput. Only one pad's input is handled after that.
        /// </summary>
        public override void HandleInput(InputState input)
        {
            if (Guide.IsVisible)
                return;

            if (activeForThisLong < receiveInput)
                return;

            handleSinglePlayerInput(input);
        }

        /// <summary>
        /// Runs once per input pass in a fixed order. First it applies a pending add from the
        /// previous pass, then it reads the stick and buttons. It rolls, removes dice, adjusts the
        /// bonus, selects a die sector and picks a thumbstick frame. Reordering these steps changes
        /// which pass a trigger press acts on.
        /// </summary>
        private void handleSinglePlayerInput(InputState input)
        {
            // This applies the add requested in the previous pass, using that pass's stick
            // direction and selection flags, because both are cleared just below before the new
            // input is read.
            if (stickAngle != Vector2.Zero)
            {
                foreach (MenuChoice g in Menu.diceList)
                {
                    // In trial mode, a selected die of the 20-, 12- or 100-sided type opens the
                    // marketplace instead of being added. All other types are added as usual.
                    if (Guide.IsTrialMode)
                    {
                        if (g.uISpriteObjectBase.diceType == "20sided" || g.uISpriteObjectBase.diceType == "12sided" || g.uISpriteObjectBase.diceType == "100sided")
                        {
                            if (g.uISpriteObjectBase.selected)
                            {
                                if (rightTriggerWasPressed)
                                {
                                    if (!Guide.IsVisible)
                                    {
                                        // If ShowMarketplace throws, the catch posts the account
                                        // message at full alpha instead of opening anything.
                                        try
                                        {
                                            Guide.ShowMarketplace(inputV2.playerIndexInUse);
                                        }
                                        catch
                                        {
                                            noDicesSelectedFade = 1;
                                            noDices = "Live account needed";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (g.uISpriteObjectBase.selected)
                            {
                                if (rightTriggerWasPressed)
                                {
                                    // The die is added and then deselected. The stick block
                                    // further down reselects it if the stick is still held, so
                                    // each trigger press adds at most one die per sprite.
                                    g.uISpriteObjectBase.addDice();
                                    g.uISpriteObjectBase.selected = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (g.uISpriteObjectBase.selected)
                        {
                            if (rightTriggerWasPressed)
                            {
                                g.uISpriteObjectBase.addDice();
                                g.uISpriteObjectBase.selected = false;
                            }
                        }
                    }
                }
            }

            // Both are cleared before this pass's stick and trigger are read. A released stick or
            // trigger therefore stops affecting the next pass.
            stickAngle = Vector2.Zero;
            rightTriggerWasPressed = false;

            // Any held button reveals the dice and the pad hints for good. With no button held, an
            // existing positive total with at least one die brings the total display back.
            if (UserInput.isAnyButtonDown())
            {
                showDicesAndGamePad = true;
            }
            else if (GlobalProperties.dicesTotalResult > 0 && GlobalProperties.nrOfDices > 0)
            {
                GlobalProperties.showTotalResult = true;               
            }

            tempAngle = inputV2.get_StickValue();

            // Normalising turns any non-zero tilt into a unit vector, so the sector and frame
            // tests below work on the unit circle regardless of tilt strength. For example, (0.3,
            // 0.3) becomes about (0.707, 0.707).
            if (tempAngle != Vector2.Zero)
            {
                stickAngle = tempAngle;
                stickAngle.Normalize();
            }

            // This is a roll request. With no dice added, it only posts the no-dice message.
            if ((inputV2.check_Button_Pressed(Buttons.Start) || inputV2.check_Button_Pressed(Buttons.A)))
            {
                if (GlobalProperties.nrOfDices > 0)
                {

                    // A roll press is ignored while the stick is being steered.
                    if (stickAngle != Vector2.Zero)
                        return;

                    growingAmount = 1;
                    flyingResultAlpha = 0.5f;
                    triggerPressedSinceRoll = false;
                    // When the previous reveal has finished (timer past interval * dice count),
                    // the state is reset so this press rolls again.
                    if (timerShowDices > interval * GlobalProperties.nrOfDices)
                    {
                        timerForDicesRunning = false;
                        timerShowDices = 0;
                    }

                    // A press during a running reveal skips it: 1000 exceeds every reveal
                    // threshold for up to 12 dice, and all sizes jump to full. The roll below is
                    // then skipped, so the same results stay on screen.
                    if (timerForDicesRunning)
                    {
                        timerShowDices = 1000;
                        setDiceSizeToMax();
                    }
                    else
                    {
                        timerShowDices = 0;
                        resetDiceSize();
                    }

                    // For a new roll, all twelve stored results and the total are zeroed. The
                    // total then becomes the sum of the values that rollDices returns for each
                    // Menu.diceList entry. The bonus resets to 0, the total is shown, and any
                    // no-dice message is cleared.
                    if (!timerForDicesRunning)
                    {
                        GlobalProperties.dicesTotalResult = 0;
                        GlobalProperties.diceNr1Result = 0;
                        GlobalProperties.diceNr2Result = 0;
                        GlobalProperties.diceNr3Result = 0;
                        GlobalProperties.diceNr4Result = 0;
                        GlobalProperties.diceNr5Result = 0;
                        GlobalProperties.diceNr6Result = 0;
                        GlobalProperties.diceNr7Result = 0;
                        GlobalProperties.diceNr8Result = 0;
                        GlobalProperties.diceNr9Result = 0;
                        GlobalProperties.diceNr10Result = 0;
                        GlobalProperties.diceNr11Result = 0;
                        GlobalProperties.diceNr12Result = 0;

                        foreach (MenuChoice g in Menu.diceList)
                        {
                            GlobalProperties.dicesTotalResult += g.uISpriteObjectBase.rollDices();
                        }

                        GlobalProperties.extraDiceResult = 0;
                        GlobalProperties.showTotalResult = true;
                        noDicesSelectedFade = 0;
                    }
                    // Set after either branch, so the press that started a roll and the press that
                    // skipped a reveal both leave the timer running. Update keeps counting from 0
                    // or from 1000.
                    timerForDicesRunning = true;
                }
                else
                {
                    noDices = "No dices are selected";
                    noDicesSelectedFade = 1;
                }
            }

            if ((inputV2.check_Button_Pressed(Buttons.Back)))
            {
                OnCancel(PlayerIndex.One);
            }

            if ((inputV2.check_Button_Pressed(Buttons.RightTrigger)))
            {
                triggerPressedSinceRoll = true;
                rightTriggerWasPressed = true;
            }

            // B removes the most recently added die. With n dice, it clears worldLocation(n+1) on
            // every diceList entry, subtracts die n's result from the total, zeroes that result
            // and decrements the count. For example, with n = 3, worldLocation4 is cleared,
            // diceNr3Result is subtracted and 2 dice remain.
            if ((inputV2.check_Button_Pressed(Buttons.B)))
            {
                switch (GlobalProperties.nrOfDices)
                {
                    // With no dice left, B stops any reveal and leaves the screen through
                    // OnCancel.
                    case 0:
                        timerForDicesRunning = false;
                        timerShowDices = 0;
                        OnCancel(PlayerIndex.One);
                        break;

                    case 1:

                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation2 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr1Result;
                        GlobalProperties.diceNr1Result = 0;
                        GlobalProperties.nrOfDices--;
                        break;
                    case 2:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation3 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr2Result;
                        GlobalProperties.diceNr2Result = 0;
                        
                        GlobalProperties.nrOfDices--;
                        break;

                    case 3:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation4 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr3Result;
                        GlobalProperties.diceNr3Result = 0;
                        
                        GlobalProperties.nrOfDices--;
                        break;

                    case 4:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation5 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr4Result;
                        GlobalProperties.diceNr4Result = 0;
                        
                        GlobalProperties.nrOfDices--;
                        break;

                    case 5:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation6 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr5Result;
                        GlobalProperties.diceNr5Result = 0;
                        
                        GlobalProperties.nrOfDices--;
                        break;

                    case 6:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation7 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr6Result;
                        GlobalProperties.diceNr6Result = 0;
                        
                        GlobalProperties.nrOfDices--;
                        break;

                    case 7:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation8 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr7Result;
                        GlobalProperties.diceNr7Result = 0;
                        
                        GlobalProperties.nrOfDices--;
                        break;

                    case 8:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation9 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr8Result;
                        GlobalProperties.diceNr8Result = 0;
                        
                        GlobalProperties.nrOfDices--;
                        break;

                    case 9:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation10 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr9Result;
                        GlobalProperties.diceNr9Result = 0;
                        
                        GlobalProperties.nrOfDices--;
                        break;

                    case 10:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation11 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr10Result;
                        GlobalProperties.diceNr10Result = 0;
                        
                        GlobalProperties.nrOfDices--;
                        break;

                    case 11:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation12 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr11Result;
                        GlobalProperties.diceNr11Result = 0;
                        
                        GlobalProperties.nrOfDices--;
                        break;

                    // A count above 12 matches no case, and B then does nothing.
                    case 12:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation13 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr12Result;
                        GlobalProperties.diceNr12Result = 0;
                        
                        GlobalProperties.nrOfDices--;
                        break;
                }
            }

            // The left trigger removes a die exactly as B does. With no dice, it does nothing
            // instead of leaving the screen.
            if (inputV2.check_Button_Pressed(Buttons.LeftTrigger))
            {
                switch (GlobalProperties.nrOfDices)
                {
                    case 0:
                        break;
                    case 1:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation2 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr1Result;
                        GlobalProperties.diceNr1Result = 0;
                        GlobalProperties.nrOfDices--;
                        break;
                    case 2:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation3 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr2Result;
                        GlobalProperties.diceNr2Result = 0;
                        GlobalProperties.nrOfDices--;
                        break;

                    case 3:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation4 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr3Result;
                        GlobalProperties.diceNr3Result = 0;
                        GlobalProperties.nrOfDices--;
                        break;

                    case 4:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation5 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr4Result;
                        GlobalProperties.diceNr4Result = 0;
                        GlobalProperties.nrOfDices--;
                        break;

                    case 5:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation6 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr5Result;
                        GlobalProperties.diceNr5Result = 0;
                        GlobalProperties.nrOfDices--;
                        break;

                    case 6:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation7 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr6Result;
                        GlobalProperties.diceNr6Result = 0;
                        GlobalProperties.nrOfDices--;
                        break;

                    case 7:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation8 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr7Result;
                        GlobalProperties.diceNr7Result = 0;
                        GlobalProperties.nrOfDices--;
                        break;

                    case 8:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation9 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr8Result;
                        GlobalProperties.diceNr8Result = 0;
                        GlobalProperties.nrOfDices--;
                        break;

                    case 9:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation10 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr9Result;
                        GlobalProperties.diceNr9Result = 0;
                        GlobalProperties.nrOfDices--;
                        break;

                    case 10:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation11 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr10Result;
                        GlobalProperties.diceNr10Result = 0;
                        GlobalProperties.nrOfDices--;
                        break;

                    case 11:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation12 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr11Result;
                        GlobalProperties.diceNr11Result = 0;
                        GlobalProperties.nrOfDices--;
                        break;

                    case 12:
                        foreach (MenuChoice g in Menu.diceList)
                        {
                            g.uISpriteObjectBase.worldLocation13 = Vector2.Zero;
                        }

                        GlobalProperties.dicesTotalResult -= GlobalProperties.diceNr12Result;
                        GlobalProperties.diceNr12Result = 0;
                        GlobalProperties.nrOfDices--;
                        break;
                }
            }

            // A held shoulder button highlights the matching bumper sprite and restarts its timer.
            // Update clears the highlight on the next update, so the highlight shows only while
            // the button stays held.
            if (inputV2.check_Button_Down(Buttons.LeftShoulder))
            {
                Menu.LeftBumper.uISpriteObjectBase.selected = true;
                leftBumperTimer = 0;

            }

            if (inputV2.check_Button_Down(Buttons.RightShoulder))
            {
                Menu.RightBumper.uISpriteObjectBase.selected = true;
                rightBumperTimer = 0;
            }


            // Each shoulder press moves the bonus by one. For example, two right presses and one
            // left press give +1, which Draw shows as "+1" and adds to the total.
            if (inputV2.check_Button_Pressed(Buttons.LeftShoulder))
            {

                GlobalProperties.extraDiceResult--;
            }

            if (inputV2.check_Button_Pressed(Buttons.RightShoulder))
            {
                GlobalProperties.extraDiceResult++;
            }

            // Any stick direction fades every dice sprite fully in, hides the total, skips the
            // reveal with full sizes, and selects one of eight dice by direction sector.
            if (stickAngle != Vector2.Zero)
            {
                foreach (MenuChoice g in Menu.diceList)
                {
                    g.uISpriteObjectBase.spriteFade = 1;
                }

                GlobalProperties.showDices = true;
                if (GlobalProperties.showTotalResult)
                    GlobalProperties.showTotalResult = false;

                timerShowDices = 1000;
                setDiceSizeToMax();

                // Sectors are tested on the normalised vector. Y above 0 with X between -0.25 and
                // 0.25 selects Dice1. The chain from the next test on checks bands in turn, and
                // the first match wins. For example, (0.6, 0.8) has Y above 0 and X between 0.25
                // and 0.75, so it selects Dice2.
                if (stickAngle.Y > 0 && stickAngle.X >-0.25f && stickAngle.X < 0.25f)
                {
                    Menu.Dice1.uISpriteObjectBase.selected = true;

                    Menu.Dice2.uISpriteObjectBase.selected = false;
                    Menu.Dice3.uISpriteObjectBase.selected = false;
                    Menu.Dice4.uISpriteObjectBase.selected = false;
                    Menu.Dice5.uISpriteObjectBase.selected = false;
                    Menu.Dice6.uISpriteObjectBase.selected = false;
                    Menu.Dice7.uISpriteObjectBase.selected = false;
                    Menu.Dice8.uISpriteObjectBase.selected = false;
                }

                // Directions between the bands, such as (0.9, -0.44) or a value exactly on a limit
                // like X = 0.25, match no test, and the previous selection stays.
                if (stickAngle.Y > 0 && stickAngle.X > 0.25f && stickAngle.X < 0.75f)
                {
                    Menu.Dice1.uISpriteObjectBase.selected = false;
                    Menu.Dice2.uISpriteObjectBase.selected = true;
                    Menu.Dice3.uISpriteObjectBase.selected = false;
                    Menu.Dice4.uISpriteObjectBase.selected = false;
                    Menu.Dice5.uISpriteObjectBase.selected = false;
                    Menu.Dice6.uISpriteObjectBase.selected = false;
                    Menu.Dice7.uISpriteObjectBase.selected = false;
                    Menu.Dice8.uISpriteObjectBase.selected = false;
                }
                else
                    if (stickAngle.Y > -0.25f && stickAngle.Y < 0.25f && stickAngle.X > 0)
                    {
                        Menu.Dice1.uISpriteObjectBase.selected = false;
                        Menu.Dice2.uISpriteObjectBase.selected = false;
                        Menu.Dice3.uISpriteObjectBase.selected = true;
                        Menu.Dice4.uISpriteObjectBase.selected = false;
                        Menu.Dice5.uISpriteObjectBase.selected = false;
                        Menu.Dice6.uISpriteObjectBase.selected = false;
                        Menu.Dice7.uISpriteObjectBase.selected = false;
                        Menu.Dice8.uISpriteObjectBase.selected = false;
                    }
                    else
                        if (stickAngle.Y < 0 && stickAngle.X > 0.25f && stickAngle.X < 0.75f)
                        {
                            Menu.Dice1.uISpriteObjectBase.selected = false;
                            Menu.Dice2.uISpriteObjectBase.selected = false;
                            Menu.Dice3.uISpriteObjectBase.selected = false;
                            Menu.Dice4.uISpriteObjectBase.selected = true;
                            Menu.Dice5.uISpriteObjectBase.selected = false;
                            Menu.Dice6.uISpriteObjectBase.selected = false;
                            Menu.Dice7.uISpriteObjectBase.selected = false;
                            Menu.Dice8.uISpriteObjectBase.selected = false;
                        }
                        else
                            if (stickAngle.Y < 0 && stickAngle.X < 0.25f && stickAngle.X > -0.25f)
                            {
                                Menu.Dice1.uISpriteObjectBase.selected = false;
                                Menu.Dice2.uISpriteObjectBase.selected = false;
                                Menu.Dice3.uISpriteObjectBase.selected = false;
                                Menu.Dice4.uISpriteObjectBase.selected = false;
                                Menu.Dice5.uISpriteObjectBase.selected = true;
                                Menu.Dice6.uISpriteObjectBase.selected = false;
                                Menu.Dice7.uISpriteObjectBase.selected = false;
                                Menu.Dice8.uISpriteObjectBase.selected = false;                            
                            }
                            else
                                if (stickAngle.Y < 0 && stickAngle.X < -0.25f && stickAngle.X > -0.75f)
                                {
                                    Menu.Dice1.uISpriteObjectBase.selected = false;
                                    Menu.Dice2.uISpriteObjectBase.selected = false;
                                    Menu.Dice3.uISpriteObjectBase.selected = false;
                                    Menu.Dice4.uISpriteObjectBase.selected = false;
                                    Menu.Dice5.uISpriteObjectBase.selected = false;
                                    Menu.Dice6.uISpriteObjectBase.selected = true;
                                    Menu.Dice7.uISpriteObjectBase.selected = false;
                                    Menu.Dice8.uISpriteObjectBase.selected = false;
                                }
                                else
                                    if (stickAngle.Y < 0.25f && stickAngle.Y > -0.25f && stickAngle.X < 0)
                                    {
                                        Menu.Dice1.uISpriteObjectBase.selected = false;
                                        Menu.Dice2.uISpriteObjectBase.selected = false;
                                        Menu.Dice3.uISpriteObjectBase.selected = false;
                                        Menu.Dice4.uISpriteObjectBase.selected = false;
                                        Menu.Dice5.uISpriteObjectBase.selected = false;
                                        Menu.Dice6.uISpriteObjectBase.selected = false;
                                        Menu.Dice7.uISpriteObjectBase.selected = true;
                                        Menu.Dice8.uISpriteObjectBase.selected = false;
                                    }
                                    else
                                        if (stickAngle.Y > 0 && stickAngle.X < -0.25f && stickAngle.X > -0.75f)
                                        {
                                            Menu.Dice1.uISpriteObjectBase.selected = false;
                                            Menu.Dice2.uISpriteObjectBase.selected = false;
                                            Menu.Dice3.uISpriteObjectBase.selected = false;
                                            Menu.Dice4.uISpriteObjectBase.selected = false;
                                            Menu.Dice5.uISpriteObjectBase.selected = false;
                                            Menu.Dice6.uISpriteObjectBase.selected = false;
                                            Menu.Dice7.uISpriteObjectBase.selected = false;
                                            Menu.Dice8.uISpriteObjectBase.selected = true;
                                        }

            }
            else
            {
                Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_0");
            }

            // Picks one of 24 direction frames going clockwise: 19 is straight up, 20 to 24 cover
            // the upper right, 1 is right, 2 to 6 the lower right, 7 down, 8 to 12 the lower left,
            // 13 left and 14 to 18 the upper left. The exact-axis tests rely on Normalize giving
            // exact components, as (0, 0.5) becomes (0, 1). The first match wins: (0.6, 0.8) fails
            // 20 to 22 and gives joystick_23.
            if (stickAngle.Y == 1 && stickAngle.X == 0)
                Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_19");
            else
                if (stickAngle.Y < 1 && stickAngle.Y > 0.83f && stickAngle.X < 0.17f && stickAngle.X > 0)
                    Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_20");
                else
                    if (stickAngle.Y < 1 && stickAngle.Y > 0.67f && stickAngle.X < 0.33f && stickAngle.X > 0)
                        Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_21");
                    else
                        if (stickAngle.Y < 1 && stickAngle.Y > 0.5f && stickAngle.X < 0.5f && stickAngle.X > 0)
                            Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_22");
                        else
                            if (stickAngle.Y < 1 && stickAngle.Y > 0.33f && stickAngle.X < 0.67f && stickAngle.X > 0)
                                Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_23");
                            else
                                if (stickAngle.Y < 1 && stickAngle.Y > 0.17f && stickAngle.X < 0.83f && stickAngle.X > 0)
                                    Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_24");
                                else
                                    if (stickAngle.Y == 0 && stickAngle.X == 1)
                                        Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_1");
                                    else
                                        if (stickAngle.Y < 0 && stickAngle.Y > -0.17f && stickAngle.X < 1 && stickAngle.X > 0.83f)
                                            Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_2");
                                        else
                                            if (stickAngle.Y < 0 && stickAngle.Y > -0.33f && stickAngle.X < 1 && stickAngle.X > 0.67f)
                                                Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_3");
                                            else
                                                if (stickAngle.Y < 0 && stickAngle.Y > -0.5f && stickAngle.X < 1 && stickAngle.X > 0.5f)
                                                    Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_4");
                                                else
                                                    if (stickAngle.Y < 0 && stickAngle.Y > -0.67f && stickAngle.X < 1 && stickAngle.X > 0.33f)
                                                        Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_5");
                                                    else
                                                        if (stickAngle.Y < 0 && stickAngle.Y > -0.83f && stickAngle.X < 1 && stickAngle.X > 0.17f)
                                                            Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_6");
                                                        else
                                                            if (stickAngle.Y == -1 && stickAngle.X == 0)
                                                                Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_7");
                                                            else
                                                                if (stickAngle.Y < -0.83f && stickAngle.Y > -1 && stickAngle.X < 0 && stickAngle.X > -0.17f)
                                                                    Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_8");
                                                                else
                                                                    if (stickAngle.Y < -0.67f && stickAngle.Y > -1 && stickAngle.X < 0 && stickAngle.X > -0.33f)
                                                                        Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_9");
                                                                    else
                                                                        if (stickAngle.Y < -0.5f && stickAngle.Y > -1 && stickAngle.X < 0 && stickAngle.X > -0.5f)
                                                                            Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_10");
                                                                        else
                                                                            if (stickAngle.Y < -0.33f && stickAngle.Y > -1 && stickAngle.X < 0 && stickAngle.X > -0.67f)
                                                                                Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_11");
                                                                            else
                                                                                if (stickAngle.Y < -0.17f && stickAngle.Y > -1 && stickAngle.X < 0 && stickAngle.X > -0.83f)
                                                                                    Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_12");
                                                                                else
                                                                                    if (stickAngle.Y == 0 && stickAngle.X == -1)
                                                                                        Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_13");
                                                                                    else
                                                                                        if (stickAngle.Y < 0.17f && stickAngle.Y > 0 && stickAngle.X < -0.83 && stickAngle.X > -1)
                                                                                            Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_14");
                                                                                        else
                                                                                            if (stickAngle.Y < 0.33f && stickAngle.Y > 0 && stickAngle.X < -0.67f && stickAngle.X > -1)
                                                                                            {
                                                                                                Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_15");

                                                                                                Menu.Dice1.uISpriteObjectBase.selected = false;
                                                                                                Menu.Dice2.uISpriteObjectBase.selected = false;
                                                                                                Menu.Dice3.uISpriteObjectBase.selected = false;
                                                                                                Menu.Dice4.uISpriteObjectBase.selected = false;
                                                                                                Menu.Dice5.uISpriteObjectBase.selected = false;
                                                                                                Menu.Dice6.uISpriteObjectBase.selected = false;
                                                                                                Menu.Dice7.uISpriteObjectBase.selected = false;
                                                                                                Menu.Dice8.uISpriteObjectBase.selected = true;
                                                                                            }
                                                                                            else
                                                                                                if (stickAngle.Y < 0.5f && stickAngle.Y > 0 && stickAngle.X < -0.5f && stickAngle.X > -1)
                                                                                                {
                                                                                                    Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_16");
                                                                                                    
                                                                                                    Menu.Dice1.uISpriteObjectBase.selected = false;
                                                                                                    Menu.Dice2.uISpriteObjectBase.selected = false;
                                                                                                    Menu.Dice3.uISpriteObjectBase.selected = false;
                                                                                                    Menu.Dice4.uISpriteObjectBase.selected = false;
                                                                                                    Menu.Dice5.uISpriteObjectBase.selected = false;
                                                                                                    Menu.Dice6.uISpriteObjectBase.selected = false;
                                                                                                    Menu.Dice7.uISpriteObjectBase.selected = false;
                                                                                                    Menu.Dice8.uISpriteObjectBase.selected = true;
                                                                                                }
                                                                                                else
                                                                                                    if (stickAngle.Y < 0.67f && stickAngle.Y > 0 && stickAngle.X < -0.33f && stickAngle.X > -1)
                                                                                                    {
                                                                                                        Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_17");
                                                                                                        
                                                                                                        Menu.Dice1.uISpriteObjectBase.selected = false;
                                                                                                        Menu.Dice2.uISpriteObjectBase.selected = false;
                                                                                                        Menu.Dice3.uISpriteObjectBase.selected = false;
                                                                                                        Menu.Dice4.uISpriteObjectBase.selected = false;
                                                                                                        Menu.Dice5.uISpriteObjectBase.selected = false;
                                                                                                        Menu.Dice6.uISpriteObjectBase.selected = false;
                                                                                                        Menu.Dice7.uISpriteObjectBase.selected = false;
                                                                                                        Menu.Dice8.uISpriteObjectBase.selected = true;
                                                                                                    }
                                                                                                    else
                                                                                                        if (stickAngle.Y < 0.83f && stickAngle.Y > 0 && stickAngle.X < -0.17f && stickAngle.X > -1)
                                                                                                        {
                                                                                                            Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_18");
                                                                                                        }

            // While Dice8 is selected, the upper left is split in two. Y below 0.5 with X below
            // -0.5 sets the first special flag, and a steeper direction with Y below 0.83 sets the
            // second. For example, (-0.6, 0.8) sets the second. An idle stick matches neither test
            // and leaves both flags as they were.
            if (Menu.Dice8.uISpriteObjectBase.selected)
            {
                if (stickAngle.Y < 0.5f && stickAngle.Y > 0 && stickAngle.X < -0.5f && stickAngle.X > -1)
                {
                    Menu.Dice8.uISpriteObjectBase.specialDice100Selected1 = true;
                    Menu.Dice8.uISpriteObjectBase.specialDice100Selected2 = false;
                }
                else
                    if (stickAngle.Y < 0.83f && stickAngle.Y > 0 && stickAngle.X < -0.17f && stickAngle.X > -1)
                    {
                        Menu.Thumbstick.uISpriteObjectBase.changeFirstIndex("joystick_18");

                        Menu.Dice8.uISpriteObjectBase.specialDice100Selected1 = false;
                        Menu.Dice8.uISpriteObjectBase.specialDice100Selected2 = true;
                    }
            }
        }

        /// <summary>
        /// Checks pads one to four in order for a menu cancel and plays the select sound for the
        /// first match. Pad one returns true without calling OnCancel, while pads two to four also
        /// call OnCancel with their own index. Returns false when no pad cancelled.
        /// </summary>
        public bool safeExit(InputState input)
        {
            PlayerIndex playerOne = PlayerIndex.One;
            PlayerIndex playerTwo = PlayerIndex.Two;
            PlayerIndex playerThree = PlayerIndex.Three;
            PlayerIndex playerFour = PlayerIndex.Four;

            if (input.IsMenuCancel(PlayerIndex.One, out playerOne))
            {
                Audio.playSoundEffect("menuSelect");
                return true;
            }
            else if (input.IsMenuCancel(PlayerIndex.Two, out playerTwo))
            {
                Audio.playSoundEffect("menuSelect");
                OnCancel(PlayerIndex.Two);
                return true;
            }
            else if (input.IsMenuCancel(PlayerIndex.Three, out playerThree))
            {
                Audio.playSoundEffect("menuSelect");
                OnCancel(PlayerIndex.Three);
                return true;
            }
            else if (input.IsMenuCancel(PlayerIndex.Four, out playerFour))
            {
                Audio.playSoundEffect("menuSelect");
                OnCancel(PlayerIndex.Four);
                return true;
            }

            return false;
        }
        
        public override void LoadContent( ContentManager content)
        {
            base.LoadContent(content);
        }

        /// <summary>
        /// Opens the marketplace for the gamer signed in at playerIndex, passing that gamer's own
        /// PlayerIndex to the Guide.
        /// </summary>
        void ShowOffer(PlayerIndex playerIndex)
        {
            Guide.ShowMarketplace(
                Gamer.SignedInGamers[playerIndex].PlayerIndex);
        }

        /// <summary>
        /// Builds the recipient list from the entries checked on the friends screen, loads friends
        /// for each signed-in gamer, then opens a compose message. Entry 0 sends a fixed greeting,
        /// and any other entry sends its own story; both get a trailing signature line. When no
        /// friend is checked, the whole friendCollection receives it.
        /// </summary>
        void SendStoryEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            chosenFriends.Clear();
            foreach (MenuEntry menuEntry in ScreenControl.ChooseFriendsScreen.menuEntries)
            {
                if (menuEntry.isChecked)
                {
                    chosenFriends.Add(menuEntry.friendGamer);
                }
            }


            // A GamerPrivilegeException opens the account message box. The screen is marked
            // covered and input goes to the box, whose accept and cancel handlers later hand input
            // back and unsubscribe themselves.
            foreach (SignedInGamer signedInGamer in Gamer.SignedInGamers)
            {
                try
                {
                    friendCollection = signedInGamer.GetFriends();
                }
                catch (GamerPrivilegeException)
                {
                    covered = true;
                    ScreenControl.setInputDistinct("messageBoxScreen");
                    ScreenControl.MessageBox.setMessage(Resources.ErrorNoLiveAccount, true);
                    ScreenControl.MessageBox.Accepted += new EventHandler<PlayerIndexEventArgs>(ConfirmLogin);
                    EffectManager.activateCoveredEffect();
                    ScreenControl.MessageBox.Cancelled += new EventHandler<PlayerIndexEventArgs>(CancelMBox);
                    ScreenControl.MessageBox.Activate();
                }
            }
            
            // A compose request can fail in two handled ways: ArgumentException starts the
            // fallback sends, and GamerPrivilegeException opens the same account message box as
            // above.
            try
            {
                if (selectedEntry == 0)
                {
                    if (chosenFriends.Count == 0)
                        Guide.ShowComposeMessage(e.PlayerIndex, "Hello retard what are you up to?\n\nStory Sender", friendCollection);
                    else
                        Guide.ShowComposeMessage(e.PlayerIndex, "Hello retard what are you up to?\n\nStory Sender", chosenFriends);
                }
                else
                {

                    if (chosenFriends.Count == 0)
                        Guide.ShowComposeMessage(e.PlayerIndex, menuEntries[selectedEntry].story + "\n\nStory Sender", friendCollection);
                    else
                        Guide.ShowComposeMessage(e.PlayerIndex, menuEntries[selectedEntry].story + "\n\nStory Sender", chosenFriends);
                }
            }

            catch (ArgumentException)
            {
                // The pad is saved and the fallback is armed for Update. Update first replaces
                // story with the selected entry's text and then with its own fallback text, so the
                // text assigned here is overwritten before it is sent.
                sendBitsIndex = e.PlayerIndex;
                sendBitsAndPieces = true;
                story =
                    "An Old Jamaican man lived alone in the country. He wanted to dig his Yellow Yam and Sweet Potato Garden , but it was very hard work as the ground was hard. \n" +
                    " His only son, Vincent, who used to help him, was in prison. The old man wrote a letter to his son and described his predicament: \n" +
                    " Dear Vincent, I am feeling pretty badly because it looks like I won't be able to plant my Yellow Yam and Sweet Potato Garden this year. I'm just getting too old to be digging up a garden plot. I know if you were here my troubles would be over. I know you would be happy to dig the plot for me....Love, Dad \n" +
                    " A few days later he received a letter from his son: \n" +
                    " Dear Dad, Don't dig up that garden. That's where I buried the bodies. Love, Vinnie \n" +
                    " At 4 a.m. The next morning, FBI agents and local police arrived and dug up the entire area without finding any bodies. They apologized to the old man and left. That same day the old man received another letter from his son: \n" +
                    " Dear Dad, Go ahead and plant the Yams and Potatoes now. That's the best I could do under the circumstances.";
            }
            catch (GamerPrivilegeException)
            {
                covered = true;
                ScreenControl.setInputDistinct("messageBoxScreen");
                ScreenControl.MessageBox.setMessage(Resources.ErrorNoLiveAccount, true);
                ScreenControl.MessageBox.Accepted += new EventHandler<PlayerIndexEventArgs>(ConfirmLogin);
                EffectManager.activateCoveredEffect();
                ScreenControl.MessageBox.Cancelled += new EventHandler<PlayerIndexEventArgs>(CancelMBox);
                ScreenControl.MessageBox.Activate();
            }
        }

        /// <summary>
        /// Hands input back to this screen, lifts the cover and removes both message-box handlers.
        /// Removing through a new delegate works because delegate equality compares target and
        /// method. Without the removal, each later failure would add another copy, and the handlers
        /// would run once per copy.
        /// </summary>
        void ConfirmLogin(object sender, PlayerIndexEventArgs e)
        {
            ScreenControl.setInputDistinct("storyPickScreen");

            EffectManager.deActivateCoveredEffect();
            covered = false;

            ScreenControl.MessageBox.Cancelled -= new EventHandler<PlayerIndexEventArgs>(CancelMBox);
            ScreenControl.MessageBox.Accepted -= new EventHandler<PlayerIndexEventArgs>(ConfirmLogin);
        }

        /// <summary>
        /// Does the same restore as ConfirmLogin for the cancel path. Both handlers are removed
        /// whichever button closed the box.
        /// </summary>
        void CancelMBox(object sender, PlayerIndexEventArgs e)
        {

            EffectManager.deActivateCoveredEffect();
            covered = false;
            ScreenControl.setInputDistinct("storyPickScreen");
            ScreenControl.MessageBox.Cancelled -= new EventHandler<PlayerIndexEventArgs>(CancelMBox);
            ScreenControl.MessageBox.Accepted -= new EventHandler<PlayerIndexEventArgs>(ConfirmLogin);
        }

        /// <summary>
        /// Opens the profile sign-in screen for the pad that accepted, in player-match mode, and
        /// subscribes SignedInShowFriendsEvent so the friends list is built after sign-in. Then it
        /// lifts the cover and removes its own accept handler and the cancel handler.
        /// </summary>
        void ConfirmLoginShowFriends(object sender, PlayerIndexEventArgs e)
        {

            ScreenControl.ProfileSignInScreen.ControllingPlayer = e.PlayerIndex;
            ScreenControl.ProfileSignInScreen.specialActivation(NetworkSessionType.PlayerMatch, true);
            ScreenControl.ProfileSignInScreen.ProfileSignedIn += new EventHandler<EventArgs>(SignedInShowFriendsEvent);

            EffectManager.deActivateCoveredEffect();
            covered = false;

            ScreenControl.MessageBox.Cancelled -= new EventHandler<PlayerIndexEventArgs>(CancelMBox);
            ScreenControl.MessageBox.Accepted -= new EventHandler<PlayerIndexEventArgs>(ConfirmLoginShowFriends);
        }

        /// <summary>
        /// After sign-in, returns input and activity to this screen and removes itself, so it runs
        /// once per subscription.
        /// </summary>
        void ProfileSignInEventOnline(object sender, EventArgs e)
        {
            ScreenControl.setInputDistinct("storyPickScreen");
            ScreenControl.setActiveDistinct("storyPickScreen");

            ScreenControl.ProfileSignInScreen.ProfileSignedIn -= new EventHandler<EventArgs>(ProfileSignInEventOnline);
        }

        /// <summary>
        /// Builds the friends list and covers this screen, then removes itself so that one sign-in
        /// builds the list only once.
        /// </summary>
        void SignedInShowFriendsEvent(object sender, EventArgs e)
        {
            ScreenControl.ChooseFriendsScreen.createFriendsList();
            EffectManager.activateCoveredEffect();
            ScreenControl.ProfileSignInScreen.ProfileSignedIn -= new EventHandler<EventArgs>(SignedInShowFriendsEvent);
        }

        /// <summary>
        /// Hands input and activity to the press-start screen and starts a white frame at full
        /// alpha.
        /// </summary>
        void BackMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenControl.setInputDistinct("pressStartScreen");
            ScreenControl.setActiveDistinct("pressStartScreen");

            EffectManager.WhiteFrame.alphaLevel = 1;
            EffectManager.WhiteFrame.active = true;

        }

        /// <summary>
        /// Handler for when the user has cancelled the menu.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            // All dice sprites are hidden at once rather than faded. Update only lowers
            // spriteFade, so they stay hidden until the stick raises them again.
            foreach (MenuChoice g in Menu.diceList)
            {
                g.uISpriteObjectBase.spriteFade = 0;
            }


            // Raises the covered effect toward full-power black, starting at full alpha with a
            // change rate of 0.005, and hands input and activity to the press-start screen.
            EffectManager.activateCoveredEffect();
            EffectManager.CoveredEffect.targetColor = Color.Black;
            EffectManager.CoveredEffect.targetPower = 1.0f;
            EffectManager.CoveredEffect.alphaLevel = 1.0f;
            EffectManager.CoveredEffect.alphaChangeRate = 0.005f;
            ScreenControl.setInputDistinct("pressStartScreen");
            ScreenControl.setActiveDistinct("pressStartScreen");

          }

        /// <summary>
        /// Runs once per frame after the base update. It advances the reveal timer, clears results
        /// when no dice remain, and steps the fades and timers. It also rebuilds the menu window
        /// and the story text, re-enables input once overlays close, and drives the fallback sends.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            
            // One tick per Update. Reveal speed is therefore tied to the update rate, and
            // interval is counted in frames.
            if (timerForDicesRunning)
            {
                timerShowDices++;
            }

            // With no dice, the total is hidden and the shared results are reset on every update.
            // A stale total cannot reappear after the last die is removed.
            if (GlobalProperties.nrOfDices == 0)
            {
                GlobalProperties.showTotalResult = false;
                GlobalProperties.resetDicesResult();
            }

            // While a positive total is shown, dice sprites are hidden at once. Otherwise they
            // fade by 0.02 per update with a floor of 0, taking 50 updates to fade out from 1.
            foreach (MenuChoice g in Menu.diceList)
            {
                if (GlobalProperties.dicesTotalResult > 0 && GlobalProperties.showTotalResult)
                {
                    g.uISpriteObjectBase.spriteFade = 0;
                }
                else
                    g.uISpriteObjectBase.spriteFade = MathHelper.Max(0, g.uISpriteObjectBase.spriteFade - 0.02f);
            }

            noDicesSelectedFade = MathHelper.Max(0, noDicesSelectedFade - 0.015f);

            leftBumperTimer++;
            rightBumperTimer++;

            // The timers were just incremented from at least 0, so this test passes on every
            // update. A bumper highlight therefore ends on the update after its button is
            // released.
            if (leftBumperTimer > 0)
                Menu.LeftBumper.uISpriteObjectBase.selected = false;

            if (rightBumperTimer > 0)
                Menu.RightBumper.uISpriteObjectBase.selected = false;

            if (GlobalProperties.showTotalResult)
            {
                totalShownFrames++;
            }
            else
                totalShownFrames = 0;

            // A total left on screen for 30000 consecutive updates is hidden, and the count
            // restarts.
            if (totalShownFrames >= 30000)
            {
                GlobalProperties.showTotalResult = false;
                totalShownFrames = 0;
            }

            //menyentry över selectedEntry
            for (int i = 0; i < menuEntries.Count; i++)
            {
                // For the selected index i, slots 0 to 8 receive entries i-4 to i+4, and indices
                // below 0 or past the end wrap around. If more than one entry is marked
                // currentlySelected, the last one's window is kept.
                if (menuEntries[i].currentlySelected)
                {
                    // Example with 12 entries and i = 0: slots 0 to 3 get entries 8 to 11, slot 4
                    // gets entry 0, and slots 5 to 8 get entries 1 to 4. These wrap cases index as
                    // if at least nine entries exist.
                    if (i == 0)
                    {
                        menuEntriesPosList[0] = menuEntries[menuEntries.Count - 4];
                        menuEntriesPosList[1] = menuEntries[menuEntries.Count - 3];
                        menuEntriesPosList[2] = menuEntries[menuEntries.Count - 2];
                        menuEntriesPosList[3] = menuEntries[menuEntries.Count - 1];
                        menuEntriesPosList[4] = menuEntries[i + 0];
                        menuEntriesPosList[5] = menuEntries[i + 1];
                        menuEntriesPosList[6] = menuEntries[i + 2];
                        menuEntriesPosList[7] = menuEntries[i + 3];
                        menuEntriesPosList[8] = menuEntries[i + 4];
                    }
                    else if (i == 1)
                    {
                        menuEntriesPosList[0] = menuEntries[menuEntries.Count - 3];
                        menuEntriesPosList[1] = menuEntries[menuEntries.Count - 2];
                        menuEntriesPosList[2] = menuEntries[menuEntries.Count - 1];
                        menuEntriesPosList[3] = menuEntries[i - 1];
                        menuEntriesPosList[4] = menuEntries[i + 0];
                        menuEntriesPosList[5] = menuEntries[i + 1];
                        menuEntriesPosList[6] = menuEntries[i + 2];
                        menuEntriesPosList[7] = menuEntries[i + 3];
                        menuEntriesPosList[8] = menuEntries[i + 4];
                    }
                    else if (i == 2)
                    {
                        menuEntriesPosList[0] = menuEntries[menuEntries.Count - 2];
                        menuEntriesPosList[1] = menuEntries[menuEntries.Count - 1];
                        menuEntriesPosList[2] = menuEntries[i - 2];
                        menuEntriesPosList[3] = menuEntries[i - 1];
                        menuEntriesPosList[4] = menuEntries[i + 0];
                        menuEntriesPosList[5] = menuEntries[i + 1];
                        menuEntriesPosList[6] = menuEntries[i + 2];
                        menuEntriesPosList[7] = menuEntries[i + 3];
                        menuEntriesPosList[8] = menuEntries[i + 4];
                    }
                    else if (i == 3)
                    {
                        menuEntriesPosList[0] = menuEntries[menuEntries.Count - 1];
                        menuEntriesPosList[1] = menuEntries[i - 3];
                        menuEntriesPosList[2] = menuEntries[i - 2];
                        menuEntriesPosList[3] = menuEntries[i - 1];
                        menuEntriesPosList[4] = menuEntries[i + 0];
                        menuEntriesPosList[5] = menuEntries[i + 1];
                        menuEntriesPosList[6] = menuEntries[i + 2];
                        menuEntriesPosList[7] = menuEntries[i + 3];
                        menuEntriesPosList[8] = menuEntries[i + 4];
                    }
                    else if (i == menuEntries.Count - 4)
                    {
                        menuEntriesPosList[0] = menuEntries[i - 4];
                        menuEntriesPosList[1] = menuEntries[i - 3];
                        menuEntriesPosList[2] = menuEntries[i - 2];
                        menuEntriesPosList[3] = menuEntries[i - 1];
                        menuEntriesPosList[4] = menuEntries[i + 0];
                        menuEntriesPosList[5] = menuEntries[i + 1];
                        menuEntriesPosList[6] = menuEntries[i + 2];
                        menuEntriesPosList[7] = menuEntries[i + 3];
                        menuEntriesPosList[8] = menuEntries[0];
                    }
                    else if (i == menuEntries.Count - 3)
                    {
                        menuEntriesPosList[0] = menuEntries[i - 4];
                        menuEntriesPosList[1] = menuEntries[i - 3];
                        menuEntriesPosList[2] = menuEntries[i - 2];
                        menuEntriesPosList[3] = menuEntries[i - 1];
                        menuEntriesPosList[4] = menuEntries[i + 0];
                        menuEntriesPosList[5] = menuEntries[i + 1];
                        menuEntriesPosList[6] = menuEntries[i + 2];
                        menuEntriesPosList[7] = menuEntries[0];
                        menuEntriesPosList[8] = menuEntries[1];
                    }
                    else if (i == menuEntries.Count - 2)
                    {
                        menuEntriesPosList[0] = menuEntries[i - 4];
                        menuEntriesPosList[1] = menuEntries[i - 3];
                        menuEntriesPosList[2] = menuEntries[i - 2];
                        menuEntriesPosList[3] = menuEntries[i - 1];
                        menuEntriesPosList[4] = menuEntries[i + 0];
                        menuEntriesPosList[5] = menuEntries[i + 1];
                        menuEntriesPosList[6] = menuEntries[0];
                        menuEntriesPosList[7] = menuEntries[1];
                        menuEntriesPosList[8] = menuEntries[2];
                    }
                    else if (i == menuEntries.Count - 1)
                    {
                        menuEntriesPosList[0] = menuEntries[i - 4];
                        menuEntriesPosList[1] = menuEntries[i - 3];
                        menuEntriesPosList[2] = menuEntries[i - 2];
                        menuEntriesPosList[3] = menuEntries[i - 1];
                        menuEntriesPosList[4] = menuEntries[i + 0];
                        menuEntriesPosList[5] = menuEntries[0];
                        menuEntriesPosList[6] = menuEntries[1];
                        menuEntriesPosList[7] = menuEntries[2];
                        menuEntriesPosList[8] = menuEntries[3];
                    }
                    else
                    {
                        menuEntriesPosList[0] = menuEntries[i - 4];
                        menuEntriesPosList[1] = menuEntries[i - 3];
                        menuEntriesPosList[2] = menuEntries[i - 2];
                        menuEntriesPosList[3] = menuEntries[i - 1];
                        menuEntriesPosList[4] = menuEntries[i + 0];
                        menuEntriesPosList[5] = menuEntries[i + 1];
                        menuEntriesPosList[6] = menuEntries[i + 2];
                        menuEntriesPosList[7] = menuEntries[i + 3];
                        menuEntriesPosList[8] = menuEntries[i + 4];
                    }
                }
            }

            // The story lines are rebuilt on every update from the selected entry, wrapped to 40
            // percent of the screen width with the description font. An empty title is passed, so
            // only the wrapped lines and the leading blank line are shown.
            foreach (MenuEntry menuEntry in menuEntries)
            {
                if (menuEntry.currentlySelected)
                {
                    story = menuEntry.story;
                    AddStrings("", Fonts.BreakTextIntoList(menuEntry.story, Fonts.DescriptionFont, (int)GlobalProperties.getOneWidthPercentage(40)));
                }
            }

            // Input handling resumes only once both the Guide overlay and the message box are
            // closed.
            if (!handleInput)
                if (!Guide.IsVisible && !ScreenControl.MessageBox.active)
                {
                    handleInput = true;
                }
                
            // Fallback send. It runs only while the Guide is closed, so each message waits for the
            // previous compose screen to close, up to five in total. A send rejected again ends
            // the fallback.
            if (sendBitsAndPieces)
            {
                    // Each send waits for the Guide to close, so messages open one after another.
                    // bitsLeft caps them at five.
                    if ((!Guide.IsVisible && bitsLeft < 5))
                    {
                        story = "Husband asks his wife during dinner: 'I bet you will not be able to tell me something that will make me happy and angry at the same time!' \n" +
                            "His wife thinks for a seconds and says: 'You have the biggest cock in the neighborhood' ";
                        // A second rejection stops the fallback. bitsLeft still increases, so the
                        // failed attempt counts toward the five.
                        try
                        {
                            Guide.ShowComposeMessage(sendBitsIndex, story, friendCollection);
                        }
                        catch (ArgumentException)
                        {
                            sendBitsAndPieces = false;
                        }
                        bitsLeft++;
                    }
                
            }
        }

        /// <summary>
        /// Overridden with an empty body, so the call at the end of Draw leaves the entry positions
        /// as they are.
        /// </summary>
        protected override void UpdateMenuEntryLocations()
        {
        }

        /// <summary>
        /// Rebuilds currentDialogue as a blank first line plus one line per wrapped string. A block
        /// shorter than maxLines is drawn in full and centred vertically on 30 percent of the
        /// screen height. A longer one shows its first maxLines lines starting at 20 percent.
        /// </summary>
        private void AddStrings(string name, List<string> description)
        {
            // Line is a struct, so each Add stores a copy, and reusing this local for every line
            // is fine. Its text, colour and font are all assigned before the first Add, as
            // definite assignment requires.
            Line line;

            line.color = Color.Black;
            line.font = Fonts.DescriptionFont;
            titleString = name;

            titlePosition.X = 0;

            currentDialogue.Clear();
            line.text = "";
            currentDialogue.Add(line);

            foreach (string lineText in description)
            {
                    line.text = lineText;
                    line.color = textColor;
                    currentDialogue.Add(line);
            }

            startIndex = 0;
            endIndex = maxLines;

            // Each line takes LineSpacing times the scale, so subtracting half of every line's
            // height moves the start up by half the block. For example, 5 lines of spacing 30 at
            // scale 1 start 75 pixels above the 30 percent mark. A block of exactly maxLines lines
            // takes the else branch.
            if (endIndex > currentDialogue.Count)
            {
                textPosition.Y = GlobalProperties.getOneHeightPercentage(30, false);
                foreach (Line dialogueLine in currentDialogue)
                {
                    textPosition.Y = textPosition.Y - dialogueLine.font.LineSpacing * GlobalProperties.getSize() / 2;
                }
                endIndex = currentDialogue.Count;
            }
            else
            {
                textPosition.Y = GlobalProperties.getOneHeightPercentage(20, false);
            }

        }

        /// <summary>
        /// Draw order sets layering: candle and thumbstick first, then effects, dice and pad hints,
        /// menu entries, story lines, the per-die results and total, and last the noDices message.
        /// Draw also moves the A and B hints and grows the result sizes, so visuals change with the
        /// draw rate.
        /// </summary>
        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {

            Vector2 position = textPosition;

            Menu.Candle.Draw(spriteBatch);
            // The thumbstick sprite is hidden while the total is shown.
            if(!GlobalProperties.showTotalResult)
                Menu.Thumbstick.Draw(spriteBatch);

            EffectManager.Draw(spriteBatch);
            EffectManager.CoveredEffect.Draw(spriteBatch);

            // The A and B hints sit beside the most recently added die. A is offset 7 percent of
            // the width to the right of die n's position, and B is offset 2 percent right with a
            // -3 percent height offset. With no dice, or while the total shows and the trigger has
            // not been pressed since the roll, both move to the origin.
            if (!GlobalProperties.showTotalResult || triggerPressedSinceRoll)
            {
                switch (GlobalProperties.nrOfDices)
                {
                    case 0:
                        Menu.AButton.uISpriteObjectBase.worldLocation = Vector2.Zero;
                        Menu.BButton.uISpriteObjectBase.worldLocation = Vector2.Zero;
                        break;
                    case 1:
                        Menu.AButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice1Pos + new Vector2(GlobalProperties.getOneWidthPercentage(7), 0);
                        Menu.BButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice1Pos + new Vector2(GlobalProperties.getOneWidthPercentage(2), GlobalProperties.getOneHeightPercentage(-3, true));
                        break;
                    case 2:
                        Menu.AButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice2Pos + new Vector2(GlobalProperties.getOneWidthPercentage(7), 0);
                        Menu.BButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice2Pos + new Vector2(GlobalProperties.getOneWidthPercentage(2), GlobalProperties.getOneHeightPercentage(-3, true));
                        break;
                    case 3:
                        Menu.AButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice3Pos + new Vector2(GlobalProperties.getOneWidthPercentage(7), 0);
                        Menu.BButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice3Pos + new Vector2(GlobalProperties.getOneWidthPercentage(2), GlobalProperties.getOneHeightPercentage(-3, true));
                        break;
                    case 4:
                        Menu.AButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice4Pos + new Vector2(GlobalProperties.getOneWidthPercentage(7), 0);
                        Menu.BButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice4Pos + new Vector2(GlobalProperties.getOneWidthPercentage(2), GlobalProperties.getOneHeightPercentage(-3, true));
                        break;
                    case 5:
                        Menu.AButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice5Pos + new Vector2(GlobalProperties.getOneWidthPercentage(7), 0);
                        Menu.BButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice5Pos + new Vector2(GlobalProperties.getOneWidthPercentage(2), GlobalProperties.getOneHeightPercentage(-3, true));
                        break;
                    case 6:
                        Menu.AButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice6Pos + new Vector2(GlobalProperties.getOneWidthPercentage(7), 0);
                        Menu.BButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice6Pos + new Vector2(GlobalProperties.getOneWidthPercentage(2), GlobalProperties.getOneHeightPercentage(-3, true));
                        break;
                    case 7:
                        Menu.AButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice7Pos + new Vector2(GlobalProperties.getOneWidthPercentage(7), 0);
                        Menu.BButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice7Pos + new Vector2(GlobalProperties.getOneWidthPercentage(2), GlobalProperties.getOneHeightPercentage(-3, true));
                        break;
                    case 8:
                        Menu.AButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice8Pos + new Vector2(GlobalProperties.getOneWidthPercentage(7), 0);
                        Menu.BButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice8Pos + new Vector2(GlobalProperties.getOneWidthPercentage(2), GlobalProperties.getOneHeightPercentage(-3, true));
                        break;
                    case 9:
                        Menu.AButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice9Pos + new Vector2(GlobalProperties.getOneWidthPercentage(7), 0);
                        Menu.BButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice9Pos + new Vector2(GlobalProperties.getOneWidthPercentage(2), GlobalProperties.getOneHeightPercentage(-3, true));
                        break;
                    case 10:
                        Menu.AButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice10Pos + new Vector2(GlobalProperties.getOneWidthPercentage(7), 0);
                        Menu.BButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice10Pos + new Vector2(GlobalProperties.getOneWidthPercentage(2), GlobalProperties.getOneHeightPercentage(-3, true));
                        break;
                    case 11:
                        Menu.AButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice11Pos + new Vector2(GlobalProperties.getOneWidthPercentage(7), 0);
                        Menu.BButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice11Pos + new Vector2(GlobalProperties.getOneWidthPercentage(2), GlobalProperties.getOneHeightPercentage(-3, true));
                        break;
                    case 12:
                        Menu.AButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice12Pos + new Vector2(GlobalProperties.getOneWidthPercentage(7), 0);
                        Menu.BButton.uISpriteObjectBase.worldLocation = GlobalProperties.dice12Pos + new Vector2(GlobalProperties.getOneWidthPercentage(2), GlobalProperties.getOneHeightPercentage(-3, true));
                        break;
                }
            }
            else
            {
                Menu.AButton.uISpriteObjectBase.worldLocation = Vector2.Zero;
                Menu.BButton.uISpriteObjectBase.worldLocation = Vector2.Zero;
            }

            // While steering, the A hint moves to the origin and turns invisible. Otherwise it
            // fades in by 0.009 per draw and snaps to 1 once above 0.99, which takes about 110
            // draws from 0.
            if (stickAngle != Vector2.Zero)
            {
                Menu.AButton.uISpriteObjectBase.worldLocation = Vector2.Zero;
                Menu.AButton.uISpriteObjectBase.spriteFade = 0;
            }
            else
            {
                Menu.AButton.uISpriteObjectBase.spriteFade += 0.009f;
                if (Menu.AButton.uISpriteObjectBase.spriteFade > 0.99f)
                    Menu.AButton.uISpriteObjectBase.spriteFade = 1;
            }

            // Dice and pad hints appear only after the first button press.
            if (showDicesAndGamePad)
            {
                Menu.drawDiced(spriteBatch);
                Menu.AButton.Draw(spriteBatch);
                Menu.BButton.Draw(spriteBatch);
            }

            // Draw each menu entry in turn.
            for (int i = 0; i < menuEntries.Count; i++)
            {
                MenuEntry menuEntry = menuEntries[i];

                bool isSelected = ((i == selectedEntry));

                menuEntry.Draw(this, isSelected, gameTime, spriteBatch);
            }

            // Draw each summary in turn.
            for (int i = startIndex; i < endIndex; i++)
            {
                // Each line is centred horizontally: X is the screen width minus the scaled text
                // width, halved and truncated. For example, a 400-pixel line at scale 1 on a
                // 1280-wide screen starts at 440. Y then advances by one scaled line height.
                position.X = (int)((GlobalProperties.ScreenSize.X - (currentDialogue[i].font.MeasureString(currentDialogue[i].text).X * GlobalProperties.getSize())) / 2);
                spriteBatch.DrawString(currentDialogue[i].font, currentDialogue[i].text, position, currentDialogue[i].color, 
                    0, new Vector2(0, 0), GlobalProperties.getSize(), SpriteEffects.None, 0);
                position.Y += currentDialogue[i].font.LineSpacing * GlobalProperties.getSize();
            }

            Color dicesWhite = new Color(255, 255, 255, 255);
            // The offsets are zero, so each result is drawn exactly at its die position.
            float dice1Aux = 0, dice2Aux = 0, dice3Aux = 0, dice4Aux = 0, dice5Aux = 0, dice6Aux = 0, dice7Aux = 0, dice8Aux = 0, dice9Aux = 0, dice10Aux = 0, dice11Aux = 0, dice12Aux = 0;

            // The bumper sprites and the bonus appear only after the reveal has finished, using
            // the same threshold as the total.
            if (GlobalProperties.showTotalResult)
            {
                if (timerShowDices > interval * GlobalProperties.nrOfDices)
                {
                    Menu.LeftBumper.Draw(spriteBatch);
                    Menu.RightBumper.Draw(spriteBatch);
                }
                // A positive bonus gets an explicit plus sign, zero shows as "0", and a negative
                // value keeps the minus sign from ToString. For example, -2 shows as "-2".
                string dicesExtra = "";
                if (GlobalProperties.extraDiceResult > 0)
                    dicesExtra = "+" + GlobalProperties.extraDiceResult.ToString();
                else
                    dicesExtra = GlobalProperties.extraDiceResult.ToString();

                if (timerShowDices > interval * GlobalProperties.nrOfDices)
                    spriteBatch.DrawString(Fonts.DiceFont, dicesExtra, new Vector2(GlobalProperties.getOneWidthPercentage(50), GlobalProperties.getOneHeightPercentage(75 + Menu.commonHeightExtra, false)), dicesWhite, 0, new Vector2(Fonts.DiceFont.MeasureString(dicesExtra).X / 2, Fonts.DiceFont.MeasureString(dicesExtra).Y / 2), 1 * GlobalProperties.getSize(), SpriteEffects.None, 0);

                float diceScaleSpeed = 0.08f;
                // Die k appears once the timer passes (k-1) * interval. A zero result or a die
                // beyond the current count is skipped. The size grows 0.08 per draw, reaching 1
                // after 13 draws (1.04, then clamped).
                if (timerShowDices > 0 * interval + 0)
                {
                    // The origin is half the measured text size, so each result is centred on its
                    // die position and scales about its centre as its size grows.
                    if (GlobalProperties.diceNr1Result != 0 && GlobalProperties.nrOfDices > 0)
                        spriteBatch.DrawString(Fonts.DiceFont, GlobalProperties.diceNr1Result.ToString(), GlobalProperties.dice1Pos + new Vector2(GlobalProperties.getOneWidthPercentage(dice1Aux), GlobalProperties.getOneHeightPercentage(dice1Aux,true)), 
                            dicesWhite * alphaForResults * 1, 0, new Vector2(Fonts.DiceFont.MeasureString(GlobalProperties.diceNr1Result.ToString()).X / 2, Fonts.DiceFont.MeasureString(GlobalProperties.diceNr1Result.ToString()).Y / 2), dice1Size * GlobalProperties.getSize(), SpriteEffects.None, 0);

                    if (dice1Size < 1)
                        dice1Size += diceScaleSpeed;
                    else
                        dice1Size = 1;

                }

                if (timerShowDices > 1 * interval + 0)
                {
                    if (GlobalProperties.diceNr2Result != 0 && GlobalProperties.nrOfDices > 1)
                        spriteBatch.DrawString(Fonts.DiceFont, GlobalProperties.diceNr2Result.ToString(), GlobalProperties.dice2Pos + new Vector2(GlobalProperties.getOneWidthPercentage(dice2Aux), GlobalProperties.getOneHeightPercentage(dice2Aux,true)), dicesWhite * alphaForResults * 1, 0, new Vector2(Fonts.DiceFont.MeasureString(GlobalProperties.diceNr2Result.ToString()).X / 2, Fonts.DiceFont.MeasureString(GlobalProperties.diceNr2Result.ToString()).Y / 2), dice2Size * GlobalProperties.getSize(), SpriteEffects.None, 0);

                    if (dice2Size < 1)
                        dice2Size += diceScaleSpeed;
                    else
                        dice2Size = 1;

                }
                if (timerShowDices > 2 * interval + 0)
                {
                    if (GlobalProperties.diceNr3Result != 0 && GlobalProperties.nrOfDices > 2)
                        spriteBatch.DrawString(Fonts.DiceFont, GlobalProperties.diceNr3Result.ToString(), GlobalProperties.dice3Pos + new Vector2(GlobalProperties.getOneWidthPercentage(dice3Aux), GlobalProperties.getOneHeightPercentage(dice3Aux,true)), dicesWhite * alphaForResults * 1, 0, new Vector2(Fonts.DiceFont.MeasureString(GlobalProperties.diceNr3Result.ToString()).X / 2, Fonts.DiceFont.MeasureString(GlobalProperties.diceNr3Result.ToString()).Y / 2), dice3Size * GlobalProperties.getSize(), SpriteEffects.None, 0);

                    if (dice3Size < 1)
                        dice3Size += diceScaleSpeed;
                    else
                        dice3Size = 1;
                }
                if (timerShowDices > 3 * interval + 0)
                {
                    if (GlobalProperties.diceNr4Result != 0 && GlobalProperties.nrOfDices > 3)
                        spriteBatch.DrawString(Fonts.DiceFont, GlobalProperties.diceNr4Result.ToString(), GlobalProperties.dice4Pos + new Vector2(GlobalProperties.getOneWidthPercentage(dice4Aux), GlobalProperties.getOneHeightPercentage(dice4Aux,true)), dicesWhite * alphaForResults * 1, 0, new Vector2(Fonts.DiceFont.MeasureString(GlobalProperties.diceNr4Result.ToString()).X / 2, Fonts.DiceFont.MeasureString(GlobalProperties.diceNr4Result.ToString()).Y / 2), dice4Size * GlobalProperties.getSize(), SpriteEffects.None, 0);

                    if (dice4Size < 1)
                        dice4Size += diceScaleSpeed;
                    else
                        dice4Size = 1;
                }
                if (timerShowDices > 4 * interval + 0)
                {
                    if (GlobalProperties.diceNr5Result != 0 && GlobalProperties.nrOfDices > 4)
                        spriteBatch.DrawString(Fonts.DiceFont, GlobalProperties.diceNr5Result.ToString(), GlobalProperties.dice5Pos + new Vector2(GlobalProperties.getOneWidthPercentage(dice5Aux), GlobalProperties.getOneHeightPercentage(dice5Aux,true)), dicesWhite * alphaForResults * 1, 0, new Vector2(Fonts.DiceFont.MeasureString(GlobalProperties.diceNr5Result.ToString()).X / 2, Fonts.DiceFont.MeasureString(GlobalProperties.diceNr5Result.ToString()).Y / 2), dice5Size * GlobalProperties.getSize(), SpriteEffects.None, 0);

                    if (dice5Size < 1)
                        dice5Size += diceScaleSpeed;
                    else
                        dice5Size = 1;
                }
                if (timerShowDices > 5 * interval + 0)
                {
                    if (GlobalProperties.diceNr6Result != 0 && GlobalProperties.nrOfDices > 5)
                        spriteBatch.DrawString(Fonts.DiceFont, GlobalProperties.diceNr6Result.ToString(), GlobalProperties.dice6Pos + new Vector2(GlobalProperties.getOneWidthPercentage(dice6Aux), GlobalProperties.getOneHeightPercentage(dice6Aux,true)), dicesWhite * alphaForResults * 1, 0, new Vector2(Fonts.DiceFont.MeasureString(GlobalProperties.diceNr6Result.ToString()).X / 2, Fonts.DiceFont.MeasureString(GlobalProperties.diceNr6Result.ToString()).Y / 2), dice6Size * GlobalProperties.getSize(), SpriteEffects.None, 0);

                    if (dice6Size < 1)
                        dice6Size += diceScaleSpeed;
                    else
                        dice6Size = 1;
                }
                if (timerShowDices > 6 * interval + 0)
                {
                    if (GlobalProperties.diceNr7Result != 0 && GlobalProperties.nrOfDices > 6)
                        spriteBatch.DrawString(Fonts.DiceFont, GlobalProperties.diceNr7Result.ToString(), GlobalProperties.dice7Pos + new Vector2(GlobalProperties.getOneWidthPercentage(dice7Aux), GlobalProperties.getOneHeightPercentage(dice7Aux,true)), dicesWhite * alphaForResults * 1, 0, new Vector2(Fonts.DiceFont.MeasureString(GlobalProperties.diceNr7Result.ToString()).X / 2, Fonts.DiceFont.MeasureString(GlobalProperties.diceNr7Result.ToString()).Y / 2), dice7Size * GlobalProperties.getSize(), SpriteEffects.None, 0);

                    if (dice7Size < 1)
                        dice7Size += diceScaleSpeed;
                    else
                        dice7Size = 1;
                }
                if (timerShowDices > 7 * interval + 0)
                {
                    if (GlobalProperties.diceNr8Result != 0 && GlobalProperties.nrOfDices > 7)
                        spriteBatch.DrawString(Fonts.DiceFont, GlobalProperties.diceNr8Result.ToString(), GlobalProperties.dice8Pos + new Vector2(GlobalProperties.getOneWidthPercentage(dice8Aux), GlobalProperties.getOneHeightPercentage(dice8Aux,true)), dicesWhite * alphaForResults * 1, 0, new Vector2(Fonts.DiceFont.MeasureString(GlobalProperties.diceNr8Result.ToString()).X / 2, Fonts.DiceFont.MeasureString(GlobalProperties.diceNr8Result.ToString()).Y / 2), dice8Size * GlobalProperties.getSize(), SpriteEffects.None, 0);

                    if (dice8Size < 1)
                        dice8Size += diceScaleSpeed;
                    else
                        dice8Size = 1;
                }
                if (timerShowDices > 8 * interval + 0)
                {
                    if (GlobalProperties.diceNr9Result != 0 && GlobalProperties.nrOfDices > 8)
                        spriteBatch.DrawString(Fonts.DiceFont, GlobalProperties.diceNr9Result.ToString(), GlobalProperties.dice9Pos + new Vector2(GlobalProperties.getOneWidthPercentage(dice9Aux), GlobalProperties.getOneHeightPercentage(dice9Aux,true)), dicesWhite * alphaForResults * 1, 0, new Vector2(Fonts.DiceFont.MeasureString(GlobalProperties.diceNr9Result.ToString()).X / 2, Fonts.DiceFont.MeasureString(GlobalProperties.diceNr9Result.ToString()).Y / 2), dice9Size * GlobalProperties.getSize(), SpriteEffects.None, 0);

                    if (dice9Size < 1)
                        dice9Size += diceScaleSpeed;
                    else
                        dice9Size = 1;
                }
                if (timerShowDices > 9 * interval + 0)
                {
                    if (GlobalProperties.diceNr10Result != 0 && GlobalProperties.nrOfDices > 9)
                        spriteBatch.DrawString(Fonts.DiceFont, GlobalProperties.diceNr10Result.ToString(), GlobalProperties.dice10Pos + new Vector2(GlobalProperties.getOneWidthPercentage(dice10Aux), GlobalProperties.getOneHeightPercentage(dice10Aux,true)), dicesWhite * alphaForResults * 1, 0, new Vector2(Fonts.DiceFont.MeasureString(GlobalProperties.diceNr10Result.ToString()).X / 2, Fonts.DiceFont.MeasureString(GlobalProperties.diceNr10Result.ToString()).Y / 2), dice10Size * GlobalProperties.getSize(), SpriteEffects.None, 0);

                    if (dice10Size < 1)
                        dice10Size += diceScaleSpeed;
                    else
                        dice10Size = 1;
                }
                if (timerShowDices > 10 * interval + 0)
                {
                    if (GlobalProperties.diceNr11Result != 0 && GlobalProperties.nrOfDices > 10)
                        spriteBatch.DrawString(Fonts.DiceFont, GlobalProperties.diceNr11Result.ToString(), GlobalProperties.dice11Pos + new Vector2(GlobalProperties.getOneWidthPercentage(dice11Aux), GlobalProperties.getOneHeightPercentage(dice11Aux,true)), dicesWhite * alphaForResults * 1, 0, new Vector2(Fonts.DiceFont.MeasureString(GlobalProperties.diceNr11Result.ToString()).X / 2, Fonts.DiceFont.MeasureString(GlobalProperties.diceNr11Result.ToString()).Y / 2), dice11Size * GlobalProperties.getSize(), SpriteEffects.None, 0);

                    if (dice11Size < 1)
                        dice11Size += diceScaleSpeed;
                    else
                        dice11Size = 1;
                }
                if (timerShowDices > 11 * interval + 0)
                {
                    if (GlobalProperties.diceNr12Result != 0 && GlobalProperties.nrOfDices > 11)
                        spriteBatch.DrawString(Fonts.DiceFont, GlobalProperties.diceNr12Result.ToString(), GlobalProperties.dice12Pos + new Vector2(GlobalProperties.getOneWidthPercentage(dice12Aux), GlobalProperties.getOneHeightPercentage(dice12Aux,true)), dicesWhite * alphaForResults * 1, 0, new Vector2(Fonts.DiceFont.MeasureString(GlobalProperties.diceNr12Result.ToString()).X / 2, Fonts.DiceFont.MeasureString(GlobalProperties.diceNr12Result.ToString()).Y / 2), dice12Size * GlobalProperties.getSize(), SpriteEffects.None, 0);

                    if (dice12Size < 1)
                        dice12Size += diceScaleSpeed;
                    else
                        dice12Size = 1;
                }

                // The bonus is included in the displayed total but not in
                // GlobalProperties.dicesTotalResult. For example, dice summing to 14 with a bonus
                // of -2 show 12, and whole float values print without decimals.
                float shownTotal = GlobalProperties.dicesTotalResult + GlobalProperties.extraDiceResult;

                if (timerShowDices > interval * GlobalProperties.nrOfDices)
                    spriteBatch.DrawString(Fonts.DiceTotalResultFont, shownTotal.ToString(), new Vector2(GlobalProperties.getOneWidthPercentage(50), GlobalProperties.getOneHeightPercentage(50, false)), dicesWhite, 0, new Vector2(Fonts.DiceTotalResultFont.MeasureString(shownTotal.ToString()).X / 2, Fonts.DiceTotalResultFont.MeasureString(shownTotal.ToString()).Y / 2), 2 * GlobalProperties.getSize(), SpriteEffects.None, 0);

                // After the reveal, a second copy of the total grows by 0.15 per draw from scale
                // factor 1 and fades by 0.01 from alpha 0.5. It is fully faded after 50 draws, at
                // about 8.5 times, and stops being drawn once the factor reaches 10, about 60
                // draws. A roll press restores both values.
                if (timerShowDices > interval * GlobalProperties.nrOfDices)
                {
                    growingAmount += 0.15f;

                    if (growingAmount < 10)
                        spriteBatch.DrawString(Fonts.DiceTotalResultFont, shownTotal.ToString(), new Vector2(GlobalProperties.getOneWidthPercentage(50), GlobalProperties.getOneHeightPercentage(50, false)), dicesWhite * flyingResultAlpha, 0, new Vector2(Fonts.DiceTotalResultFont.MeasureString(shownTotal.ToString()).X / 2, Fonts.DiceTotalResultFont.MeasureString(shownTotal.ToString()).Y / 2), 2 * GlobalProperties.getSize() * growingAmount, SpriteEffects.None, 0);

                    flyingResultAlpha = MathHelper.Max(0, flyingResultAlpha - 0.01f);
                }
            }

            // The message is drawn every frame and fades out through noDicesSelectedFade, so it is
            // invisible once the fade reaches 0.
            spriteBatch.DrawString(Fonts.DiceTotalResultFont, noDices, new Vector2(GlobalProperties.getOneWidthPercentage(50), GlobalProperties.getOneHeightPercentage(85, false)), dicesWhite 
                * noDicesSelectedFade, 0, new Vector2(Fonts.DiceTotalResultFont.MeasureString(noDices).X / 2, Fonts.DiceTotalResultFont.MeasureString(noDices).Y / 2), 0.8f * GlobalProperties.getSize(), SpriteEffects.None, 0);

            UpdateMenuEntryLocations();
        }

        /// <summary>
        /// Zeroing the sizes makes each result grow in from nothing as its turn in the reveal
        /// comes, at 0.08 per draw.
        /// </summary>
        public void resetDiceSize()
        {
            dice1Size = 0;
            dice2Size = 0;
            dice3Size = 0;
            dice4Size = 0;
            dice5Size = 0;
            dice6Size = 0;
            dice7Size = 0;
            dice8Size = 0;
            dice9Size = 0;
            dice10Size = 0;
            dice11Size = 0;
            dice12Size = 0;
        }

        /// <summary>
        /// Full sizes show every result at once. This is used when a reveal is skipped and while
        /// the stick is steering.
        /// </summary>
        public void setDiceSizeToMax()
        {
            dice1Size = 1;
            dice2Size = 1;
            dice3Size = 1;
            dice4Size = 1;
            dice5Size = 1;
            dice6Size = 1;
            dice7Size = 1;
            dice8Size = 1;
            dice9Size = 1;
            dice10Size = 1;
            dice11Size = 1;
            dice12Size = 1;
        }

    private void ConfirmExitMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
        }

    /// <summary>
    /// One drawn line of story text with its own colour and font.
    /// </summary>
    private struct Line
    {
        public string text;
        public Color color;
        public SpriteFont font;
    }
    }
}
