using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Net;

namespace Dice
{
    /// <summary>
    /// This screen implements the actual game logic. It is just a
    /// placeholder to get the idea across: you'll probably want to
    /// put some more interesting gameplay in here!
    /// </summary>
    public class GameplayScreen : GameScreen
    {
        #region Fields

        private World world;

        ContentManager content;
        private SpriteFont gameFont;
        private Random random = new Random();

        #endregion

        private NetworkSession networkSession;
        private EventHandler<NetworkSessionEndedEventArgs> sessionEndedHandler;
        private EventHandler<GameEndedEventArgs> gameEndedHandler;
        private EventHandler<GamerLeftEventArgs> gamerLeftHandler;
        /// <summary>
        /// Constructor.
        /// </summary>
        public GameplayScreen(string name)
            : base()
        {
            this.name = name;
        }
        public void setGamePlayScreen(NetworkSession networkSession)
        {
            // A session is required only for live multiplayer. Other modes may pass null, and then
            // no session events are hooked.
            if (GlobalProperties.liveMultiplayer)
                if (networkSession == null)
                {
                    throw new ArgumentNullException("networkSession");
                }

            this.networkSession = networkSession;

            if (GlobalProperties.liveMultiplayer)
            {
                // Hook session events.
                sessionEndedHandler += new EventHandler<NetworkSessionEndedEventArgs>(networkSession_SessionEnded);
                networkSession.SessionEnded += sessionEndedHandler;
                gameEndedHandler += new EventHandler<GameEndedEventArgs>(networkSession_GameEnded);
                networkSession.GameEnded += gameEndedHandler;
                gamerLeftHandler += new EventHandler<GamerLeftEventArgs>(networkSession_GamerLeft);
                networkSession.GamerLeft += gamerLeftHandler;
            }
        }
        public override void LoadContent(ContentManager content)
        {
            this.content = content;
            gameFont = content.Load<SpriteFont>("Fonts/AJ");
        }

        public override void UnloadContent()
        {
            content.Unload();
        }

        /// <summary>
        /// Updates the state of the game. This method checks the GameScreen.IsActive
        /// property, so the game will stop updating when the pause menu is active,
        /// or if you tab away to a different application.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            // Pass update to the base class so everything transition's works correctly(GameScreen objects assume true for Covereded)
            base.Update(gameTime);

            // Alle network code under her!
            if (networkSession != null)
            {
                // When the session falls back to the lobby, hide the game UI and reset first. Then
                // show the lobby and route input to it, and only then deactivate, so input and
                // updates come from the lobby screen alone.
                if (networkSession.SessionState == NetworkSessionState.Lobby)
                {
                    UserInterface.HideUI();
                    GlobalProperties.showUI = false;
                    EffectManager.deActivateCoveredEffect();

                    // Reset all the Global Properties to make gaming possible
                    GlobalProperties.ResetGame(3);

                    // Make sure the user is in the Lobby Screen
                    ScreenControl.LobbyScreen.Activate();
                    ScreenControl.setInputDistinct("lobbyScreen");

                    //de-activate game-screen to make sure input and updates only come from the host-screen
                    DeActivate();
                }
            }

            if (world != null)
            {
            }

        }

        /// <summary>
        /// Lets the game respond to player input. Unlike the Update method,
        /// this will only be called when the gameplay screen is active.
        /// </summary>
        public override void HandleInput(InputState input)
        {
            // Input is ignored until activeForThisLong reaches 2.
            if (activeForThisLong < receiveInput) return;

            if (input == null) throw new ArgumentNullException("input");


            if (ControllingPlayer.HasValue)
            {
                // Move the player around.
                HandlePlayerInput(input, ControllingPlayer.Value);
            }
            else if (networkSession != null)
            {
                // Let each of the local gamers control their own players
                foreach (LocalNetworkGamer gamer in networkSession.LocalGamers)
                {
                    // A false return means the pause menu was opened. The remaining local gamers
                    // are skipped that frame.
                    if (!HandlePlayerInput(input, gamer.SignedInGamer.PlayerIndex))
                    {
                        // Break out of the foreach loop, because 'local Network Session has been ended'
                        break;
                    }

                }
            }
            else if (GlobalProperties.singlePlayer)
            {

                HandlePlayerInput(input, PlayerIndex.One);
                HandlePlayerInput(input, PlayerIndex.Two);
                HandlePlayerInput(input, PlayerIndex.Three);
                HandlePlayerInput(input, PlayerIndex.Four);
            }
            else
            {
                HandlePlayerInput(input, PlayerIndex.One);
                HandlePlayerInput(input, PlayerIndex.Two);
                HandlePlayerInput(input, PlayerIndex.Three);
                HandlePlayerInput(input, PlayerIndex.Four);
            }
        }

        void networkSession_GameEnded(object sender, GameEndedEventArgs e)
        {
            // A game that isn't won is marked exited and dropped. A won game keeps its world after
            // GameEnded.
            if (world != null && !world.GameWon && !world.GameExited)
            {
                world.GameExited = true;
            }
            if (world == null || world.GameExited)
            {
                world = null;
            }
        }

        void networkSession_SessionEnded(object sender, NetworkSessionEndedEventArgs e)
        {
            // If it hasn't been done yet, make sure the game really is exited.
            if (world != null && !world.GameExited)
            {
                world.GameExited = true;
                world = null;
            }
            // Clear the session before reset and exit so Update stops following the ended session.
            networkSession = null;

            // Reset all the gamer properties, stopping vibration, etc. and removing all players from the list.
            GlobalProperties.ResetGame(2);
            ExitScreen();
            networkSession = null;
            // Just go back to the previous important screen(running the logic for deAtivating children etc.)
        }

        void networkSession_GamerLeft(object sender, GamerLeftEventArgs e)
        {


            PlayerData playerData = e.Gamer.Tag as PlayerData;
            // The player count drops for every departure, even when the gamer's Tag holds no
            // PlayerData.
            GlobalProperties.numberOfPlayersInGame--;
            if (playerData != null && playerData.PlayerObject != null)
            {
                playerData.PlayerObject.Die(null, true);
            }

            
        }

        /// <summary>
        /// Lets the game respond to player input. Unlike the Update method,
        /// this will only be called when the gameplay screen is active.
        /// </summary>
        private bool HandlePlayerInput(InputState input, PlayerIndex playerIndex)
        {
            
            KeyboardState keyboardState = input.CurrentKeyboardStates[(int)playerIndex];
            GamePadState gamePadState = input.CurrentGamePadStates[(int)playerIndex];

            // True only on the frame a pad that was connected reads as disconnected.
            bool disconnect = !gamePadState.IsConnected && input.GamePadWasConnected[(int)playerIndex];


            // A game-over pause request or a disconnect opens the pause menu without the covered
            // effect. Both set gamePaused and clear the request.
            if (GlobalProperties.gameOverTimeToPause || disconnect)
            {
                GlobalProperties.gameOverTimeToPause = false;
                GlobalProperties.gamePaused = true;
                ScreenControl.PauseMenuScreen.SetPausMenu(null);
                return false;
            }


            // Every pad's pause button is checked, whichever playerIndex is being handled, so any
            // pad can pause. An already paused game only returns false.
            if (input.IsPauseGame(PlayerIndex.One) || disconnect)
            {
                if (!GlobalProperties.gamePaused)
                {
                    GlobalProperties.gameOverTimeToPause = false;
                    GlobalProperties.gamePaused = true;
                    ScreenControl.PauseMenuScreen.SetPausMenu(null);
                    EffectManager.activateCoveredEffect();
                }
                return false;
            }
            else if (input.IsPauseGame(PlayerIndex.Two) || disconnect)
            {
                if (!GlobalProperties.gamePaused)
                {
                    GlobalProperties.gameOverTimeToPause = false;
                    GlobalProperties.gamePaused = true;
                    ScreenControl.PauseMenuScreen.SetPausMenu(null);
                    EffectManager.activateCoveredEffect();
                }
                return false;
            }
            else if (input.IsPauseGame(PlayerIndex.Three) || disconnect)
            {
                if (!GlobalProperties.gamePaused)
                {
                    GlobalProperties.gameOverTimeToPause = false;
                    GlobalProperties.gamePaused = true;
                    ScreenControl.PauseMenuScreen.SetPausMenu(null);
                    EffectManager.activateCoveredEffect();
                }
                return false;
            }
            else if (input.IsPauseGame(PlayerIndex.Four) || disconnect)
            {
                if (!GlobalProperties.gamePaused)
                {
                    GlobalProperties.gameOverTimeToPause = false;
                    GlobalProperties.gamePaused = true;
                    ScreenControl.PauseMenuScreen.SetPausMenu(null);
                    EffectManager.activateCoveredEffect();
                }
                return false;
            }
            // True means no pause happened, and input handling may go on to the next gamer.
            return true;
        }

        /// <summary>
        /// Draws the gameplay screen.
        /// </summary>
        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            float elapsedTime = (float)gameTime.ElapsedGameTime.TotalSeconds;

            if (GlobalProperties.liveMultiplayer)
            {
                if (networkSession != null)
                {
                }


            }
            else
            {
                if (world != null)
                {
                }
            }


            // The covered effect is drawn in every mode, after the mode-specific drawing.
            EffectManager.CoveredEffect.Draw(spriteBatch);
        }

    }
}
