/*
 * Pause menu whose entries depend on whether a network session is set and, if so, whether this
 * machine hosts it. SetPausMenu rebuilds the entry list and rewires its handlers on each call,
 * then gives input and display to this screen. Entries resume play through OnCancel, restart a
 * local game, return a hosted game to the lobby, leave the session, or open the shared message box
 * to confirm a return to the main menu. Message box handlers are attached just before the box is
 * shown and detached in both its accept and cancel handlers. updateNetworkSession must run before
 * SetPausMenu for the networked layouts to appear.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;


namespace Dice
{
    class PauseMenuScreen : MenuScreen
    {
        /// <summary>
        /// Null selects the local layout; any session selects the host or client layout.
        /// </summary>
        public NetworkSession networkSession;

        // Pause menu entries
        MenuEntry playAgainEntry = new MenuEntry("Play Again!", true);
        MenuEntry returnToGame = new MenuEntry("Return to game", true);
        MenuEntry returnToLobby = new MenuEntry("Return to lobby", true);
        MenuEntry exitToMenu = new MenuEntry("Return to Main Menu", true);

        public void updateNetworkSession(NetworkSession networkSession)
        {
            this.networkSession = networkSession;

        }

        /// <summary>
        /// The same MenuEntry objects survive between calls, so each handler is removed before it
        /// is added. Without the removal, a handler would be attached again on every pause and fire
        /// several times per selection. Removing a handler that is not attached does nothing.
        /// exitToMenu has both of its possible handlers removed, because its handler differs
        /// between the local and networked layouts.
        /// </summary>
        public void SetPausMenu(PlayerIndex? playerIndex)
        {
            menuEntries.Clear();
            ControllingPlayer = playerIndex;
            isPauseScreen = true;
            if (networkSession == null)
            {
                returnToGame.Selected -= ReturnToGameEntrySelected;
                playAgainEntry.Selected -= PlayAgainEntrySelected;
                exitToMenu.Selected -= ReturnToMainMenuEntrySelected;
                exitToMenu.Selected -= LeaveSessionMenuEntrySelected;

                returnToGame.Selected += ReturnToGameEntrySelected;
                playAgainEntry.Selected += PlayAgainEntrySelected;
                exitToMenu.Selected += ReturnToMainMenuEntrySelected;

                MenuEntries.Add(returnToGame);
                MenuEntries.Add(playAgainEntry);
                MenuEntries.Add(exitToMenu);
            }
            else
            {
                // The host gets three entries, including the lobby option, and its exit entry
                // leaves the session instead of asking for confirmation.
                if (networkSession.IsHost)
                {
                    returnToGame.Selected -= ReturnToGameEntrySelected;
                    returnToLobby.Selected -= ReturnToLobbyEntrySelected;
                    exitToMenu.Selected -= LeaveSessionMenuEntrySelected;
                    exitToMenu.Selected -= ReturnToMainMenuEntrySelected;

                    returnToGame.Selected += ReturnToGameEntrySelected;
                    returnToLobby.Selected += ReturnToLobbyEntrySelected;
                    exitToMenu.Selected += LeaveSessionMenuEntrySelected;

                    MenuEntries.Add(returnToGame);
                    MenuEntries.Add(returnToLobby);
                    MenuEntries.Add(exitToMenu);
                }
                else
                {
                    // A client gets two entries, with the exit entry listed first.
                    returnToGame.Selected -= ReturnToGameEntrySelected;
                    exitToMenu.Selected -= LeaveSessionMenuEntrySelected;
                    exitToMenu.Selected -= ReturnToMainMenuEntrySelected;

                    returnToGame.Selected += ReturnToGameEntrySelected;
                    exitToMenu.Selected += LeaveSessionMenuEntrySelected;

                    MenuEntries.Add(exitToMenu);
                    MenuEntries.Add(returnToGame);
                }

                string action = networkSession.IsHost
                        ? Resources.EndSession
                        : Resources.LeaveSession;
            }

            ScreenControl.setInputDistinct("pauseMenuScreen");
            ScreenControl.setActive("pauseMenuScreen");
        }

        public PauseMenuScreen(string name)
            : base(name)
        {
            this.name = name;
        }
        public override void DeActivate()
        {
            // Outside live multiplayer, resumes the sound effect instance in use, if there is one,
            // as the menu closes.
            if (!GlobalProperties.liveMultiplayer)
                if (Audio.soundEffectInstanceInUse != null)
                    Audio.soundEffectInstanceInUse.Resume();
            base.DeActivate();
        }

        /// Event handler for when the Quit Game menu entry is selected.
        void QuitGameMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            covered = true;
            ScreenControl.setInputDistinct("messageBoxScreen");
            ScreenControl.MessageBox.setMessage(Resources.ConfirmQuitGame, true);
            ScreenControl.MessageBox.Accepted += ConfirmQuitMessageBoxAccepted;
            ScreenControl.MessageBox.Cancelled += CancellMBox;
            ScreenControl.MessageBox.Activate();
        }

        /// <summary>
        /// Resumes play: clears the overlay, unpauses and hands input and display back to the
        /// gameplay screen. The return-to-game and play-again entries finish through this method
        /// too.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            EffectManager.deActivateCoveredEffect();
            GlobalProperties.gamePaused = false;
            ScreenControl.setInputDistinct("gamePlayScreen");
            ScreenControl.setActiveDistinct("gamePlayScreen");
        }

        /// <summary>
        /// Leaves the match for the main menu, deactivating the world and dropping its session
        /// reference. Both handlers are detached afterwards so the shared message box does not call
        /// into this screen the next time another screen uses it.
        /// </summary>
        void ConfirmQuitMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
          ScreenControl.setActiveDistinct("mainMenuScreen");
          ScreenControl.setInputDistinct("mainMenuScreen");
          WorldManager.world.active = false;
          WorldManager.world.networkSession = null;
          GlobalProperties.ResetGame(2);
          EffectManager.deActivateCoveredEffect();

          ScreenControl.MessageBox.Accepted -= ConfirmQuitMessageBoxAccepted;
          ScreenControl.MessageBox.Cancelled -= CancellMBox;
        }
        /// <summary>
        /// Declining closes the prompt by giving input back to this menu and clearing covered; both
        /// handlers are detached, as on accept.
        /// </summary>
        void CancellMBox(object sender, PlayerIndexEventArgs e)
        {
            covered = false;
            ScreenControl.setInputDistinct("pauseMenuScreen");

            ScreenControl.MessageBox.Accepted -= ConfirmQuitMessageBoxAccepted;
            ScreenControl.MessageBox.Cancelled -= CancellMBox;
        }
        
        /// <summary>
        /// covered marks this screen as under the message box while input goes to the box.
        /// </summary>
        void ReturnToMainMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            covered = true;
            ScreenControl.setInputDistinct("messageBoxScreen");
            ScreenControl.MessageBox.setMessage(Resources.ConfirmQuitGame, true);
            ScreenControl.MessageBox.Accepted += ConfirmQuitMessageBoxAccepted;
            ScreenControl.MessageBox.Cancelled += CancellMBox;

            ScreenControl.MessageBox.Activate();
        }

        void ReturnToLobbyEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Returns the networked game to its lobby. This entry is added only for the host.
            networkSession.EndGame();
            DeActivate();
        }

        /// Event handler for when the Return to Game menu entry is selected.
        void ReturnToGameEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // OnCancel clears the overlay again and also unpauses the game and restores the
            // gameplay screen.
            EffectManager.deActivateCoveredEffect();
            OnCancel(e.PlayerIndex);
        }
        void PlayAgainEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Restarts only single-player and local multiplayer games, then resumes play through
            // OnCancel.
            if (GlobalProperties.singlePlayer || GlobalProperties.localMultiplayer)
            {
                GlobalProperties.newGame();
                Audio.PlayMusic("ready");
                OnCancel(e.PlayerIndex);
            }
            else if (GlobalProperties.liveMultiplayer)
            { }
        }

        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            SpriteFont font = ScreenControl.font;

            // Recomputed on every draw, because SetPausMenu can change the number and order of the
            // entries.
            UpdateMenuEntryLocations();

            Menu.Draw(spriteBatch, "frameBkg");
            Menu.Draw(spriteBatch, "logo");

            for (int i = 0; i < menuEntries.Count; i++)
            {
                MenuEntry menuEntry = menuEntries[i];
                // selectedEntry is the index of the highlighted entry in menuEntries.
                bool isSelected = (i == selectedEntry);
                menuEntry.Draw(this, isSelected, gameTime, spriteBatch);
            }
        }
        void LeaveSessionMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Leaves the session for the player who made the selection.
            NetworkSessionComponent.LeaveSession(e.PlayerIndex);
        }
    }
}
