/*
 * Menu screen whose entries create a network session of the chosen type, search for sessions of
 * that type, or go back to the multiplayer screen. Create and find each start an asynchronous
 * call, hand its result to the shared busy screen and subscribe a completion handler. That handler
 * ends the call and opens either the lobby or the join screen. Each completion handler
 * unsubscribes itself on every path. Every failure shows the shared message box over a covered
 * effect and subscribes BackToCreateAndFind to return here. sessionType keeps its default value
 * until setCreateOrFindSession is called.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;

namespace Dice
{

    /// <summary>
    /// The screen which provides Create and Find Session menu entries.
    /// </summary>
    class CreateOrFindSessionScreen : MenuScreen
    {
        /// <summary>
        /// Session type passed both to ChooseGamers and to the create or find call.
        /// </summary>
        private NetworkSessionType sessionType;
        public Boolean hasFocus = true;
        public Boolean isActive = true;

        public void setCreateOrFindSession(NetworkSessionType sessionType)
        {
            this.sessionType = sessionType;
        }

        #region Initialization

        /// <summary>
        /// Constructor.
        /// </summary>
        public CreateOrFindSessionScreen(string name) : base(name)
        {
            this.name = name;
            // Create our menu entries.
            MenuEntry createSessionMenuEntry = new MenuEntry("Create Game", true);
            MenuEntry findSessionMenuEntry = new MenuEntry("Find Games",true);
            MenuEntry backMenuEntry = new MenuEntry("Back", true);

            // Hook up menu event handlers.
            createSessionMenuEntry.Selected += CreateSessionEntrySelected;
            findSessionMenuEntry.Selected += FindSessionEntrySelected;
            backMenuEntry.Selected += BackMenuEntrySelected;

            // Add entries to the menu.
            MenuEntries.Add(createSessionMenuEntry);
            MenuEntries.Add(findSessionMenuEntry);
            MenuEntries.Add(backMenuEntry);
        }

        public void Initialize()
        {

        }

        /// <summary>
        /// Loads graphics content for this screen.
        /// </summary>
        public override void LoadContent(ContentManager content)
        {

            // Tell base class it can now draw.
            base.LoadContent(content);
        }

        #endregion

        #region Handle Input

        /// <summary>
        /// Fires when the user chooses to create a session.
        /// </summary>
        void CreateSessionEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Any exception from choosing gamers or from starting the create call is caught here
            // and shown in the message box.
            try
            {
                // Create a session matching the chosen session type.
                IEnumerable<SignedInGamer> gamers =
                                        NetworkSessionComponent.ChooseGamers(
                                                                sessionType,
                                                                ControllingPlayer.Value);

                // Asks for a session with room for 4 gamers in total, no private slots, no session
                // properties and no callback. Completion is detected instead by the busy screen
                // polling the returned result.
                IAsyncResult asyncResult = NetworkSession.BeginCreate(
                    sessionType, gamers, 4, 0,
                    null, null, null);

                ScreenControl.NetworkBusyScreen.setNetworkBusyScreen(asyncResult);
                
                // Removing the handler before adding it keeps a single subscription when the entry
                // is chosen more than once; otherwise the handler would run once per earlier
                // selection.
                ScreenControl.NetworkBusyScreen.OperationCompleted -= CreateSessionOperationCompleted;
                ScreenControl.NetworkBusyScreen.OperationCompleted += CreateSessionOperationCompleted;

                ScreenControl.NetworkBusyScreen.Activate();

                ScreenControl.setInputDistinct("networkBusyScreen");
            }
            catch(Exception ed)
            {
                ScreenControl.MessageBox.setMessage(NetworkErrorScreen.GetErrorMessage(ed), false);
                ScreenControl.setActive("messageBoxScreen");

                ScreenControl.setInputDistinct("messageBoxScreen");
                EffectManager.activateCoveredEffect();

                // Both answers lead back to this screen. BackToCreateAndFind removes both
                // subscriptions, so later message boxes do not call it again.
                ScreenControl.MessageBox.Accepted += BackToCreateAndFind;
                ScreenControl.MessageBox.Cancelled += BackToCreateAndFind;
                ScreenControl.MessageBox.Activate();
            }
        }

        /// <summary>
        /// Undoes the error display: it clears the covered effect, resets covered, gives input back
        /// to this screen and unsubscribes from both message box events, so it runs once for each
        /// error shown.
        /// </summary>
        private void BackToCreateAndFind(Object sender, PlayerIndexEventArgs e)
        {
            EffectManager.deActivateCoveredEffect();
            covered = false;
            ScreenControl.setInputDistinct("createOrFindSessionScreen");
            ScreenControl.MessageBox.Cancelled -= BackToCreateAndFind;
            ScreenControl.MessageBox.Accepted -= BackToCreateAndFind;
        }
        /// <summary>
        /// Fires when the user chooses to find a session.
        /// </summary>
        void FindSessionEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            try
            {
                // Find sessions matching the requested session type.
                IEnumerable<SignedInGamer> gamers =
                                            NetworkSessionComponent.ChooseGamers(
                                                                    sessionType,
                                                                    ControllingPlayer.Value);

                // Starts a search with no search properties and no callback; the busy screen polls
                // the result and raises the completion event.
                IAsyncResult asyncResult = NetworkSession.BeginFind(
                    sessionType, gamers, null, null, null);

                ScreenControl.NetworkBusyScreen.setNetworkBusyScreen(asyncResult);
                
                // Same remove-then-add pattern as for create, so repeated selections leave a
                // single subscription.
                ScreenControl.NetworkBusyScreen.OperationCompleted -= FindSessionsOperationCompleted;
                ScreenControl.NetworkBusyScreen.OperationCompleted += FindSessionsOperationCompleted;

                ScreenControl.NetworkBusyScreen.Activate();
                ScreenControl.setInputDistinct("networkBusyScreen");
            }
            catch (Exception ed)
            {
                ScreenControl.MessageBox.setMessage(NetworkErrorScreen.GetErrorMessage(ed), false);
                ScreenControl.setActive("messageBoxScreen");

                ScreenControl.setInputDistinct("messageBoxScreen");
                EffectManager.activateCoveredEffect();

                ScreenControl.MessageBox.Accepted += BackToCreateAndFind;
                ScreenControl.MessageBox.Cancelled += BackToCreateAndFind;
                ScreenControl.MessageBox.Activate();
            }
        }


        /// <summary>
        /// Fires when the network operation finishes.
        /// If there are no sessions available to join, returns to
        /// the CreateOrFindMenuScreen, otherwise accepts the find
        /// results and goes to the JoinSessionScreen.
        /// </summary>
        void FindSessionsOperationCompleted(object sender, OperationCompletedEventArgs e)
        {
            try
            {
                AvailableNetworkSessionCollection availableSessions =
                    NetworkSession.EndFind(e.AsyncResult);

                // An empty result is disposed here and the user is told that no sessions were
                // found. A non-empty collection is passed on, still undisposed, to the join
                // screen.
                if (availableSessions.Count == 0)
                {
                    availableSessions.Dispose();
                    ScreenControl.MessageBox.setMessage(Resources.NoSessionsFound, false);
                    ScreenControl.setActive("messageBoxScreen");

                    ScreenControl.setInputDistinct("messageBoxScreen");
                    EffectManager.activateCoveredEffect();

                    ScreenControl.MessageBox.Accepted += BackToCreateAndFind;
                    ScreenControl.MessageBox.Cancelled += BackToCreateAndFind;
                    ScreenControl.MessageBox.Activate();
                    // This path returns early and skips the removal further down, so it has to
                    // unsubscribe here.
                    ScreenControl.NetworkBusyScreen.OperationCompleted -= FindSessionsOperationCompleted;
                    return;
                }

                ScreenControl.JoinSessionScreen.setJoinSessionScreen(availableSessions);
                ScreenControl.setActiveDistinct("joinSessionScreen");
                ScreenControl.setInputDistinct("joinSessionScreen");

                ScreenControl.NetworkBusyScreen.OperationCompleted -= FindSessionsOperationCompleted;

            }
            catch (Exception ed)
            {
                // EndFind or the screen switch failed; show the error and unsubscribe, the same
                // way as on the empty-result path.
                ScreenControl.MessageBox.setMessage(NetworkErrorScreen.GetErrorMessage(ed), false);
                ScreenControl.setActive("messageBoxScreen");

                ScreenControl.setInputDistinct("messageBoxScreen");
                EffectManager.activateCoveredEffect();

                ScreenControl.MessageBox.Accepted += BackToCreateAndFind;
                ScreenControl.MessageBox.Cancelled += BackToCreateAndFind;
                ScreenControl.MessageBox.Activate();
                ScreenControl.NetworkBusyScreen.OperationCompleted -= FindSessionsOperationCompleted;
            }
        }


        /// <summary>
        /// Back resets the game state and switches to the multiplayer screen without touching any
        /// session. OnCancel instead clears the lobby flag and leaves the session for the
        /// cancelling player.
        /// </summary>
        void BackMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            GlobalProperties.ResetGame(1);
            ScreenControl.setInputDistinct("multiplayerScreen");
            ScreenControl.setActiveDistinct("multiplayerScreen");
        }

        protected override void OnCancel(PlayerIndex playerIndex)
        {
            ScreenControl.setInputDistinct("multiplayerScreen");
            ScreenControl.setActiveDistinct("multiplayerScreen");
            GlobalProperties.lobby = false;
            NetworkSessionComponent.LeaveSession(playerIndex);
        }

        /// <summary>
        /// EndCreate throws if the create call failed, and that case ends in the catch below. On
        /// success the new session is registered with NetworkSessionComponent, the game type is set
        /// to a live game, and the lobby opens for that session with the lobby flag set.
        /// </summary>
        void CreateSessionOperationCompleted(object sender, OperationCompletedEventArgs e)
        {
            try
            {
                NetworkSession networkSession = NetworkSession.EndCreate(e.AsyncResult);
                NetworkSessionComponent.Create(networkSession);

                GlobalProperties.setGameType("liveGame");
                ScreenControl.LobbyScreen.changeLobbyType(networkSession);
                ScreenControl.setInputDistinct("lobbyScreen");
                ScreenControl.setActiveDistinct("lobbyScreen");
                GlobalProperties.lobby = true;
                ScreenControl.NetworkBusyScreen.OperationCompleted -= CreateSessionOperationCompleted;
            }
            catch (Exception ed)
            {
                ScreenControl.MessageBox.setMessage(NetworkErrorScreen.GetErrorMessage(ed), false);
                ScreenControl.setActive("messageBoxScreen");

                ScreenControl.setInputDistinct("messageBoxScreen");
                EffectManager.activateCoveredEffect();

                ScreenControl.MessageBox.Accepted += BackToCreateAndFind;
                ScreenControl.MessageBox.Cancelled += BackToCreateAndFind;
                ScreenControl.MessageBox.Activate();
                ScreenControl.NetworkBusyScreen.OperationCompleted -= CreateSessionOperationCompleted;
            }
        }
        #endregion

        #region Draw

        /// <summary>
        /// Entry positions are updated before drawing. The frame and logo are drawn first so the
        /// entries appear on top. Only the entry whose index equals selectedEntry is drawn as
        /// selected.
        /// </summary>
        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            // Make sure our entries are in the right place before we draw them.
            UpdateMenuEntryLocations();

            SpriteFont font = ScreenControl.font;

            Menu.Draw(spriteBatch, "frameMp");
            Menu.Draw(spriteBatch, "logo");

            for (int i = 0; i < menuEntries.Count; i++)
            {
                MenuEntry menuEntry = menuEntries[i];

                bool isSelected = (i == selectedEntry);

                menuEntry.Draw(this, isSelected, gameTime, spriteBatch);
            }
           }

        #endregion
    }
}
