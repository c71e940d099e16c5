/*
 * Runs the title screen. It shows a single "Press Start" entry, fades it in once the logo cover
 * has cleared, and on selection resets all dice state and hands input and activity to the story
 * pick screen. While the loading flag is set, it draws an animated loading bar and waits for
 * GlobalSave to return to its NotSaving state before copying any loaded record holder into
 * GlobalProperties. Cancelling opens a quit confirmation through the shared message box, with
 * handlers attached in OnCancel and detached again in CancelMBox. PromptMe separately sets up an
 * EasyStorage device and marks loadingSavedFile once one is chosen.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using EasyStorage;

namespace Dice
{
    /// <summary>
    /// The main menu screen.
    /// </summary>
    class PressStartScreen : MenuScreen
    {
        public bool loadingSavedFile = false;
        /// <summary>
        /// Only read in Update. While it is false and loading is on, timeBeforeLoadingStarts keeps
        /// cycling.
        /// </summary>
        public bool loadedHighScore = false;
        public bool loadingDone = false;
        public bool loading = false;
        public bool fadeInSecond = false;
        /// <summary>
        /// Counts Update calls while loading and no high score has been loaded. It wraps to 0 after
        /// passing 60.
        /// </summary>
        public int timeBeforeLoadingStarts = 0;
        /// <summary>
        /// Counts every Update call since the last start press. Values 61 to 79 drive the logo
        /// fade-in step.
        /// </summary>
        public int fadeInLogo = 0;
        /// <summary>
        /// Counts updates spent loading. It gates the hand-off so the loading bar stays up for more
        /// than 60 updates.
        /// </summary>
        private int loadingUpdates = 0;
        private IAsyncSaveDevice saveDevice;
        private MenuEntry startMenuEntry;
        #region Initialization

        /// <summary>
        /// Constructor fills in the menu contents.
        /// </summary>
        public PressStartScreen(string name)
            :
            base(name)
        {
            this.name = name;
            // Create our menu entries.
            startMenuEntry = new MenuEntry("Press Start", true, 1);

            // Hook up menu event handlers.
            startMenuEntry.Selected += StartMenuEntrySelected;

            // Add entries to the menu.
            MenuEntries.Add(startMenuEntry);
        }

        #endregion

        #region Handle Input

        /// <summary>
        /// Event handler for when the Play Game menu entry is selected.
        /// </summary>
        void StartMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Remembers which controller pressed start so later screens read input from that pad.
            inputV2.playerIndexInUse = e.PlayerIndex;
            foreach (MenuChoice m in Menu.diceList)
            {
                m.uISpriteObjectBase.spriteFade = 0;
            }
            // A press while the cover is still visible (alpha above 0.05) only clears the cover.
            // The screen change needs a second press once the cover is gone.
            if (EffectManager.CoveredEffect.alphaLevel > 0.05f)
            {
                EffectManager.CoveredEffect.alphaLevel = 0;
                EffectManager.CoveredEffect.active = false;
            }
            else
            {

                ScreenControl.setInputDistinct("storyPickScreen");
                ScreenControl.setActiveDistinct("storyPickScreen");
                // Sets the cover to opaque black with a rate of .01, so going from 1 to 0 at that
                // rate spans 100 steps. It then passes the cover to deActivateCoveredEffect.
                EffectManager.CoveredEffect.targetColor = Color.Black;
                EffectManager.CoveredEffect.alphaLevel = 1;
                EffectManager.CoveredEffect.alphaChangeRate = .01f;
                EffectManager.deActivateCoveredEffect();
                // Resetting the fade counters means that returning to this screen replays the logo
                // fade-in.
                fadeInLogo = 0;
                fadeInSecond = false;
                ScreenControl.StoryPickScreen.showDicesAndGamePad = false;
                GlobalProperties.showTotalResult = false;
                foreach (MenuChoice m in Menu.diceList)
                {
                    m.uISpriteObjectBase.removeAllDices();
                    // The dice count is reset inside the loop, so it ends at 0 whatever the list
                    // length. With an empty list it is left unchanged.
                    GlobalProperties.nrOfDices = 0;
                }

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
            }
        }
        public override void HandleInput(InputState input)
        {
            // Input is ignored until the screen has been active for receiveInput updates.
            if (activeForThisLong < receiveInput) return;
            // Move to the previous menu entry?
            if (input.IsMenuUp(ControllingPlayer))
            {
                selectedEntry--;

                // Wraps to the last entry. With the single "Press Start" entry, the index goes -1
                // and back to 0.
                if (selectedEntry < 0)
                    selectedEntry = menuEntries.Count - 1;
                Audio.playSoundEffect("menuMove");
            }
            else if (input.IsMenuDown(ControllingPlayer))
            {
                // Move to the next menu entry?
                selectedEntry++;

                // Wraps to the first entry, so with one entry the index goes 1 and back to 0.
                if (selectedEntry >= menuEntries.Count)
                    selectedEntry = 0;
                Audio.playSoundEffect("menuMove");

            }
            PlayerIndex playerIndex;
            // Accept or cancel the menu? We pass in our ControllingPlayer, which may
            // either be null (to accept input from any player) or a specific index.
            // If we pass a null controlling player, the InputState helper returns to
            // us which player actually provided the input. We pass that through to
            // OnSelectEntry and OnCancel, so they can tell which player triggered them.
            if (input.IsMenuSelect(ControllingPlayer, out playerIndex))
            {
                OnSelectEntry(selectedEntry, playerIndex);
                Audio.playSoundEffect("menuSelect");
            }
            #region safeExit
            safeExit(input);
            #endregion
        }
        public override void Update(GameTime gameTime)
        {
            // Any button after more than 5 active updates skips a visible cover. Resetting
            // activeForThisLong also makes HandleInput wait receiveInput updates again, so the
            // same press cannot also select.
            if (UserInput.isAnyButtonDown() && activeForThisLong > 5)
            {
                if (EffectManager.CoveredEffect.alphaLevel > 0.05f)
                {
                    EffectManager.CoveredEffect.alphaLevel = 0;
                    EffectManager.CoveredEffect.active = false;
                    activeForThisLong = 0;
                }
            }
            fadeInLogo++;
            // The bounds run for 19 updates (61 to 79), repeating the deactivate call. They also
            // enable menu drawing through fadeInSecond.
            if (fadeInLogo > 60 && fadeInLogo < 80)
            {
                EffectManager.deActivateCoveredEffect();
                fadeInSecond = true;
            }
            if (loading) loadingUpdates++;
            // In trial mode no saved record is read. Loading ends on the next update and control
            // goes straight to the story pick screen.
            if (Guide.IsTrialMode)
            {
                if (loading)
                {
                    EffectManager.deActivateCoveredEffect();
                    ScreenControl.setInputDistinct("storyPickScreen");
                    ScreenControl.setActiveDistinct("storyPickScreen");
                    loading = false;
                }
            }
            else
            {
                // GlobalSave's save and load routines set NotSaving in their finally blocks, so
                // this waits for any pending storage work. It also requires at least 61 loading
                // updates.
                if (GlobalSave.storageState == GlobalSave.StorageState.NotSaving && loading && loadingUpdates>60)
                {
                    // If no data was loaded or either field is null, the current record holder
                    // values are kept.
                    if (GlobalSave.loadedData == null || GlobalSave.loadedData.PlayerName == null || GlobalSave.loadedData.Record == null)
                    {
                    }
                    else
                    {
                        GlobalProperties.currentRecordGamerTag = GlobalSave.loadedData.PlayerName;
                        GlobalProperties.recordHolder = GlobalSave.loadedData.Record;
                    }
                    EffectManager.deActivateCoveredEffect();
                    ScreenControl.setInputDistinct("storyPickScreen");
                    ScreenControl.setActiveDistinct("storyPickScreen");

                    loading = false;
                }
            }
            if (loading)
            {
                // Keeps this screen from reacting to input while the loading bar is shown.
                handleInput = false;

                Menu.Update(gameTime, "frameMp");
                Menu.Update(gameTime, "loadingBarEmpty");
                Menu.Update(gameTime, "loadingBarFilled");
                Menu.getMenuChoice("loadingBarFilled").uISpriteObjectBase.filledValue += 5;
                // The bar grows by 5 per update and resets once it passes 115. From 0 it reaches
                // 120 after 24 updates and snaps back to 0, giving a 24-update cycle.
                if (Menu.getMenuChoice("loadingBarFilled").uISpriteObjectBase.filledValue > 115) Menu.getMenuChoice("loadingBarFilled").uISpriteObjectBase.filledValue = 0;
                if (!loadedHighScore)
                {
                    timeBeforeLoadingStarts++;
                    if (timeBeforeLoadingStarts > 60)
                    {

                        timeBeforeLoadingStarts = 0;
                    }
                }
            }
            base.Update(gameTime);
        }

        #endregion
        #region Draw
        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            UpdateMenuEntryLocations();

            SpriteFont font = ScreenControl.font;

            Menu.Bkg2.Draw(spriteBatch);
            Menu.Bkg1.Draw(spriteBatch);
            // While loading, the frame and loading bar replace EffectManager.Draw. Only the cover
            // is still drawn.
            if (!loading)
            {
                EffectManager.CoveredEffect.Draw(spriteBatch);
                EffectManager.Draw(spriteBatch);
            }
            else
            {
                EffectManager.CoveredEffect.Draw(spriteBatch);
                Menu.Draw(spriteBatch, "frameMp");
                Menu.Draw(spriteBatch, "loadingBarEmpty");
                Menu.Draw(spriteBatch, "loadingBarFilled");
            }
            #region draw menuentries

            // Menu entries appear only after the logo fade has started and the cover is fully
            // transparent.
            if (fadeInSecond && EffectManager.CoveredEffect.alphaLevel <= 0f)
            {
                for (int i = 0; i < menuEntries.Count; i++)
                {
                    MenuEntry menuEntry = menuEntries[i];

                    bool isSelected = i == selectedEntry;

                    // The text is swapped only while the entry is almost invisible (alpha below
                    // 0.05), so the change is never seen mid-fade. dontDraw is set by OnCancel
                    // while the quit box is up.
                    if (ScreenControl.MessageBox.dontDraw && menuEntry.alphaLevel < 0.05f)
                    {
                        menuEntry.extraSize = 0.85f;
                        extraWidth = -12.5f;
                        extraHeight = -6f;
                        menuEntry.Text = "Are you sure you want to quit?";
                    }

                    else if (!ScreenControl.MessageBox.dontDraw && menuEntry.alphaLevel < 0.05f)
                    {
                        menuEntry.extraSize = 0.85f;
                        extraWidth = 0;
                        extraHeight = -6f;
                        menuEntry.Text = "Press Start";
                    }
                    menuEntry.Draw(this, isSelected, gameTime, spriteBatch, true);
                }
            }
            else
            {
                for (int i = 0; i < menuEntries.Count; i++)
                {
                    MenuEntry menuEntry = menuEntries[i];

                    bool isSelected = i == selectedEntry;
                    // Holding the alpha at 0 until the cover clears makes entries fade in from
                    // nothing. It also keeps them below 0.05 so the text checks above apply.
                    menuEntry.alphaLevel = 0f;
                }
            }
            #endregion
        }
        #endregion

        protected override void OnCancel(PlayerIndex playerIndex)
        {
            // Like a start press, a cancel while the cover is visible only clears it.
            if (EffectManager.CoveredEffect.alphaLevel > 0.05f)
            {
                EffectManager.CoveredEffect.alphaLevel = 0;
                EffectManager.CoveredEffect.active = false;
            }
            else
            {
                // Each cancel subscribes both handlers again. CancelMBox removes them, so repeated
                // cancel and back cycles do not stack handlers.
                covered = true;
                ScreenControl.setInputDistinct("messageBoxScreen");
                ScreenControl.MessageBox.setMessage(Resources.ConfirmQuitGame, true);
                ScreenControl.MessageBox.Accepted += ConfirmExitMessageBoxAccepted;
                ScreenControl.MessageBox.dontDraw = true;
                ScreenControl.MessageBox.Cancelled += CancelMBox;
                ScreenControl.MessageBox.Activate();
            }
        }

        void ConfirmExitMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            // Accepting quits the whole game. Nothing is unsubscribed because the process ends.
            GlobalProperties.game.Exit();
        }
        private void CancelMBox(object sender, PlayerIndexEventArgs e)
        {
            EffectManager.deActivateCoveredEffect();
            covered = false;
            // Hands input back to this screen by its registered name after the box is dismissed.
            ScreenControl.setInputDistinct("pressStartScreen");
            ScreenControl.MessageBox.dontDraw = false;
            ScreenControl.MessageBox.Cancelled -= CancelMBox;
            ScreenControl.MessageBox.Accepted -= ConfirmExitMessageBoxAccepted;
        }

        void PromptMe()
        {
            // Limits EasyStorage prompts to English before the device is created.
            EasyStorage.EasyStorageSettings.SetSupportedLanguages(EasyStorage.Language.English);
            SharedSaveDevice sharedSaveDevice = new SharedSaveDevice();
            // The device is added to the game's components, which gives it game updates.
            GlobalProperties.pawnGame.Components.Add(sharedSaveDevice);
            saveDevice = sharedSaveDevice;

            // Make sure we handle the canceled events in case the user cancels
            // the provider selection.
            sharedSaveDevice.DeviceSelectorCanceled +=
                (s, e) => e.Response = SaveDeviceEventResponse.Force;

            // Also, the device can become disconnected while the game is running.
            sharedSaveDevice.DeviceDisconnected +=
                (s, e) => e.Response = SaveDeviceEventResponse.Force;

            // Finally, let's go ahead and show the provider selection screen.
            // SaveGameProvider handles the case if the user is already connected.
            sharedSaveDevice.PromptForDevice();
            // The flag is set only when a device is actually selected.
            sharedSaveDevice.DeviceSelected += (s, e) =>
            {
                loadingSavedFile = true;
            };
        }
    }
}
