/*
 * Runs the game's main menu and keeps its entries in line with sign-in and trial status. Each
 * Update first checks the shared GlobalProperties.disconnected flag and may raise a message box,
 * then reads Gamer.SignedInGamers to pick a menu state. The State setter rebuilds the entry list
 * only when that state, the trial status or the updateState flag differs from what the list was
 * built for. The entries' Selected events lead to handlers that hand input to other screens
 * through ScreenControl or open the shared MessageBox. Each message box path subscribes its own
 * handlers, and the cancel or return handlers detach them again before giving input back to
 * "mainMenuScreen".
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;

namespace Dice
{
    internal class MainMenuScreen : MenuScreen
    {
        private enum MainMenuState
        {
            Empty,
            SignedOut,
            SignedInLocal,
            SignedInLive
        }

        /// <summary>
        /// These four entries are created once and reused, so every rebuild adds the same instances
        /// and their Selected subscriptions from the constructor carry over.
        /// </summary>
        MenuEntry Singleplayer = new MenuEntry("singleplayer", false);
        MenuEntry Multiplayer = new MenuEntry("multiplayer", false);
        MenuEntry BuyTheGame = new MenuEntry("buythegame", false);
        MenuEntry Exit = new MenuEntry("exit", false);

        /// <summary>
        /// Trial status the current entry list was built for; the setter compares it with
        /// Guide.IsTrialMode so that a purchase swaps BuyTheGame for Exit even if the sign-in state
        /// stays the same.
        /// </summary>
        private bool trialMode;
        /// <summary>
        /// When true, the next State assignment rebuilds the list even if nothing else changed; the
        /// setter resets it to false.
        /// </summary>
        private bool updateState;
        /// <summary>
        /// Starts at Empty, which Update never assigns, so the first Update always counts as a
        /// change and rebuilds the list.
        /// </summary>
        private MainMenuState state = MainMenuState.Empty;
        public bool hasFocus = true;
        public bool isActive = true;

        /// <summary>
        /// Update assigns this every frame, so the change test in the setter keeps the list from
        /// being cleared and refilled each frame.
        /// </summary>
        private MainMenuState State
        {
            get { return state; }
            set
            {
                if (state != value || trialMode != Guide.IsTrialMode || updateState)
                {
                    updateState = false;
                    state = value;
                    trialMode = Guide.IsTrialMode;

                    if (MenuEntries != null)
                    {
                        // Each handled state adds Singleplayer, Multiplayer, then BuyTheGame in
                        // trial or Exit otherwise. For example, a local profile in trial gets
                        // Singleplayer, Multiplayer, BuyTheGame; after a purchase, the next Update
                        // sees trialMode differ and rebuilds with Exit.
                        switch (state)
                        {
                            case MainMenuState.SignedInLive:
                                MenuEntries.Clear();
                                MenuEntries.Add(Singleplayer);
                                MenuEntries.Add(Multiplayer);
                                if (Guide.IsTrialMode == true)
                                {
                                    MenuEntries.Add(BuyTheGame);
                                }
                                else
                                {
                                    MenuEntries.Add(Exit);
                                }
                                break;

                            case MainMenuState.SignedInLocal:
                                MenuEntries.Clear();
                                MenuEntries.Add(Singleplayer);
                                MenuEntries.Add(Multiplayer);
                                if (Guide.IsTrialMode == true)
                                {
                                    MenuEntries.Add(BuyTheGame);
                                }
                                else
                                {
                                    MenuEntries.Add(Exit);
                                }
                                break;

                            case MainMenuState.SignedOut:
                                MenuEntries.Clear();
                                MenuEntries.Add(Singleplayer);
                                MenuEntries.Add(Multiplayer);
                                if (Guide.IsTrialMode == true)
                                {
                                    MenuEntries.Add(BuyTheGame);
                                }
                                else
                                {
                                    MenuEntries.Add(Exit);
                                }
                                break;
                        }
                    }
                }
            }
        }
        #region Constructors and Initialization
        /// <summary>
        /// Adds all four entries so the list is not empty before the first Update; from then on the
        /// State setter replaces it with three entries.
        /// </summary>
        public MainMenuScreen(string name)
            : base(name)
        {
            Singleplayer.Selected += SinglePlayerMenuEntrySelected;
            Multiplayer.Selected += MultiPlayerMenuEntrySelected;
            BuyTheGame.Selected += BuyTheGameMenuEntrySelected;
            Exit.Selected += ExitMenuEntrySelected;

            MenuEntries.Add(Singleplayer);
            MenuEntries.Add(Multiplayer);
            MenuEntries.Add(BuyTheGame);
            MenuEntries.Add(Exit);
        }

        public void Initialize()
        {
            
        }

        #endregion

        #region Content Loading
        public override void LoadContent(ContentManager content)
        {
            base.LoadContent(content);
        }
        #endregion

        #region Updating and Drawing
        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);

            // The flag is cleared at once so the message box opens a single time per disconnect.
            // BackToMainMenu is attached to both Accepted and Cancelled, so either answer returns
            // to this menu.
            if(GlobalProperties.disconnected == true)
            {
                ScreenControl.setActive("messageBoxScreen");
                ScreenControl.setInputDistinct("messageBoxScreen");
                EffectManager.activateCoveredEffect();
                ScreenControl.MessageBox.Accepted += BackToMainMenu;
                ScreenControl.MessageBox.Cancelled += BackToMainMenu;
                ScreenControl.MessageBox.Activate();
                GlobalProperties.disconnected = false;
            }

            // One gamer on Live is enough for SignedInLive. For example, two local profiles where
            // only one is on Live gives SignedInLive; no gamers at all gives SignedOut.
            if (Gamer.SignedInGamers.Count > 0)
            {
                bool isLive = false;
                foreach (SignedInGamer signedIngamer in Gamer.SignedInGamers)
                {
                    if (signedIngamer.IsSignedInToLive)
                    {
                        isLive = true;
                        break;
                    }
                }

                State = isLive ? MainMenuState.SignedInLive : MainMenuState.SignedInLocal;
            }
            else
            {
                State = MainMenuState.SignedOut;
            }
        }

        #endregion

        #region Handle Input

        /// <summary>
        /// Event handler for when the Singleplayer menu entry is selected.
        /// </summary>
        void SinglePlayerMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Once the trial time is up, single player is blocked and the selection goes to the
            // purchase screen instead.
            if (GlobalProperties.trialTimeUp == true)
            {
                ScreenControl.setInputDistinct("buyTheGameScreen");
                ScreenControl.setActiveDistinct("buyTheGameScreen");
            }
            else
            { 
                GlobalProperties.setGameType("singlePlayer");
                // The controller that picked the entry becomes the sign-in screen's controlling
                // player. ProfileSignInEvent detaches itself after it runs, so it handles a single
                // sign-in.
                ScreenControl.ProfileSignInScreen.ControllingPlayer = e.PlayerIndex;
                ScreenControl.ProfileSignInScreen.ProfileSignedIn += ProfileSignInEvent;
                ScreenControl.ProfileSignInScreen.specialActivation(NetworkSessionType.Local, false); 
            }
        }

        /// <summary>
        /// methods to handle chose a gametype
        /// </summary>
        void MultiPlayerMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenControl.setInputDistinct("multiplayerScreen");
            ScreenControl.setActiveDistinct("multiplayerScreen");
        }

        void BuyTheGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenControl.setInputDistinct("buyTheGameScreen");
            ScreenControl.setActiveDistinct("buyTheGameScreen");
        }

        /// <summary>
        /// Event handler for when the Exit menu entry is selected.
        /// </summary>
        void ExitMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Sets covered while the quit question is shown; CancelMBox clears it. If accepted,
            // the game exits, so no unsubscribe is needed on that path.
            covered = true;
            ScreenControl.setInputDistinct("messageBoxScreen");
            ScreenControl.MessageBox.setMessage(Resources.ConfirmQuitGame, true);
            ScreenControl.MessageBox.Accepted += ConfirmExitMessageBoxAccepted;
            EffectManager.activateCoveredEffect();
            ScreenControl.MessageBox.Cancelled += CancelMBox;
            ScreenControl.MessageBox.Activate();
        }

        /// <summary>
        /// Looks up the gamer by the given controller index and opens the marketplace for that
        /// gamer's player index.
        /// </summary>
        private void ShowOffer(PlayerIndex playerIndex)
        {
            Guide.ShowMarketplace(Gamer.SignedInGamers[playerIndex].PlayerIndex);
        }

        /// <summary>
        /// Back or cancel on the main menu asks the same quit question as the Exit entry, with the
        /// same handlers.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            covered = true;
            ScreenControl.setInputDistinct("messageBoxScreen");
            ScreenControl.MessageBox.setMessage(Resources.ConfirmQuitGame, true);
            ScreenControl.MessageBox.Accepted += ConfirmExitMessageBoxAccepted;
            EffectManager.activateCoveredEffect();
            ScreenControl.MessageBox.Cancelled += CancelMBox;
            ScreenControl.MessageBox.Activate();
        }
        #endregion

        #region Draw
        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            base.Draw(gameTime, spriteBatch);
            Menu.Draw(spriteBatch, "highscore");
            Menu.Draw(spriteBatch, "pawnLogo");

            // The origin's X is half the measured string width, so the text is centred on the
            // highscore sprite's X. The record holder sits above the sprite and the gamertag below
            // it, each scaled by getSize.
            spriteBatch.DrawString(
                GlobalProperties.lessThickFont,
                GlobalProperties.recordHolder,
                new Vector2(Menu.getMenuChoice("highscore").uISpriteObjectBase.worldLocation.X, Menu.getMenuChoice("highscore").uISpriteObjectBase.worldLocation.Y - GlobalProperties.getOneHeightPercentage(3f, true)),
                Color.Gold,
                0f,
                new Vector2(GlobalProperties.lessThickFont.MeasureString(GlobalProperties.recordHolder).X / 2, 0f),
                1.55f * GlobalProperties.getSize(),
                SpriteEffects.None,
                0f);

            spriteBatch.DrawString(
                GlobalProperties.lessThickFont,
                GlobalProperties.currentRecordGamerTag,
                new Vector2(Menu.getMenuChoice("highscore").uISpriteObjectBase.worldLocation.X, Menu.getMenuChoice("highscore").uISpriteObjectBase.worldLocation.Y + GlobalProperties.getOneHeightPercentage(8f, true)),
                Color.Gold,
                0f,
                new Vector2(GlobalProperties.lessThickFont.MeasureString(GlobalProperties.currentRecordGamerTag).X / 2, 0f),
                1.4f * GlobalProperties.getSize(),
                SpriteEffects.None,
                0f);

            // Drawn last so the covering effect lies over the whole menu while a message box is
            // open.
            EffectManager.CoveredEffect.Draw(spriteBatch);

        }
        #endregion
        
        private void ConfirmExitMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            GlobalProperties.game.Exit();
        }

        /// <summary>
        /// Both quit handlers are removed so a later use of the shared MessageBox, such as the
        /// disconnect notice, cannot trigger an exit.
        /// </summary>
        private void CancelMBox(object sender, PlayerIndexEventArgs e)
        {
            EffectManager.deActivateCoveredEffect();
            covered = false;
            ScreenControl.setInputDistinct("mainMenuScreen");
            ScreenControl.MessageBox.Cancelled -= CancelMBox;
            ScreenControl.MessageBox.Accepted -= ConfirmExitMessageBoxAccepted;
        }
        
        /// <summary>
        /// Runs after sign-in from the single player path: it sets up the lobby with a null lobby
        /// type and moves input and display to "lobbyScreen".
        /// </summary>
        private void ProfileSignInEvent(object sender, EventArgs e)
        {
            GlobalProperties.setGameType("singlePlayer");
            ScreenControl.LobbyScreen.changeLobbyType(null); 
            ScreenControl.setInputDistinct("lobbyScreen");
            ScreenControl.setActiveDistinct("lobbyScreen");

            ScreenControl.ProfileSignInScreen.ProfileSignedIn -= ProfileSignInEvent;
        }

        /// <summary>
        /// Undoes the disconnect notice: it removes the cover, returns input to this menu and
        /// detaches itself from both MessageBox events.
        /// </summary>
        private void BackToMainMenu(object sender, PlayerIndexEventArgs e)
        {
            EffectManager.deActivateCoveredEffect();
            covered = false;
            ScreenControl.setInputDistinct("mainMenuScreen");
            ScreenControl.MessageBox.Cancelled -= BackToMainMenu;
            ScreenControl.MessageBox.Accepted -= BackToMainMenu;
        }

    }
}
