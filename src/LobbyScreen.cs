/*
 * Runs the pre-game lobby for three modes picked by GlobalProperties flags, tested in the order
 * live multiplayer, local multiplayer, single player. changeLobbyType builds that mode's menu and
 * wires handlers. HandleInput sends input to one mode-specific handler, and Update steps the
 * shared WorldManager.world and watches for the start of play. LoadContent must run before
 * changeLobbyType, because the handler subscriptions use the MenuEntry objects it creates. In a
 * live session the host seats joining gamers and sends lobby values every fifth Update, while each
 * peer sends its ready flag; non-host peers queue newcomers and seat them later in joinGame. Play
 * begins when a start signal (startTheGame offline, the Playing state live) coincides with an
 * initialized world, and the loading screen is activated.
 */
using System;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Net;

using EasyStorage;

namespace Dice
{
    /// <summary>
    /// Menu screen that also implements IDisposable so the shared world and the packet writer can
    /// be released through Dispose(bool).
    /// </summary>
    public class LobbyScreen : MenuScreen, IDisposable
    {
         // This handler will be called if the network session ends unexpectedly.
	    EventHandler<NetworkSessionEndedEventArgs> sessionEndedHandler;

	    // This handler will be called when we start playing a networked game.
	    EventHandler<GameStartedEventArgs> gameStartedHandler;

	    // This handler will be called when new gamers connect to our session.
	    EventHandler<GamerJoinedEventArgs> gamerJoinedHandler;

        /// <summary>
        /// Live-session frame counter. Update increments it and sends the lobby packets once it
        /// passes 4, then resets it: it counts 1, 2, 3, 4, 5, sends at 5 and returns to 0, so
        /// packets go out on every fifth Update.
        /// </summary>
        int countUpdates = 0;

        #region Fields

        /// <summary>
        /// Entries for the two multiplayer menus, created in LoadContent. changeLobbyType
        /// subscribes handlers on these same objects, so calling it before LoadContent would
        /// dereference null fields.
        /// </summary>
        MenuEntry Difficulty;
        MenuEntry StartTheGame;
        MenuEntry Back;

         /// <summary>
         /// Single-player entries. Selecting one sets the difficulty, fills empty seats with bots
         /// and raises startTheGame directly.
         /// </summary>
         MenuEntry Easy;
        MenuEntry Medium;
        MenuEntry Hard; 

        /// <summary>
        /// Shown only to non-host live players. It is rebuilt on each live or local changeLobbyType
        /// call, and Update rewrites its text from the first local gamer's ready state.
        /// </summary>
        MenuEntry Ready;

        /// <summary>
        /// Seats remembered by handleLocalGameInput for controllers One to Four. They are held
        /// until the matching ProfileSignInEvent handler writes the controller index into the
        /// seat's PlayerObject.
        /// </summary>
        public PlayerData p1;
        public PlayerData p2;
        public PlayerData p3;
        public PlayerData p4;

        #endregion

        #region Initialization

       // Lets us know whether or not to show the instructions
        bool showingInstructions;

        /// <summary>
        /// Live session handed in through changeLobbyType. It is set to null after a
        /// NetworkException in Update, on game exit and in EndSession, so every use first checks it
        /// for null.
        /// </summary>
        public NetworkSession networkSession;
        /// <summary>
        /// Raises the lobby flags before base activation; HandleInput ignores all input while
        /// GlobalProperties.lobby is false.
        /// </summary>
        public override void Activate()
        {
            // Update the GlobalProperties to start sprite movie
            GlobalProperties.lobbySpritesOk = true;
            GlobalProperties.lobby = true;

           
            base.Activate();
        }

        
        /// <summary>
        /// Public method to deactivate a screen.
        /// </summary>
        public override void DeActivate()
        {           

            // Clears the sprite flag that Activate raised.
            GlobalProperties.lobbySpritesOk = false;

            // Make sure that the lobby actually gets left
            GlobalProperties.lobby = false;

            base.DeActivate();
        }
        /// <summary>
        /// Clears the menu and rebuilds it for the first mode flag that is set. If no flag is set,
        /// the menu stays empty but the world is still marked active at the end. Each branch
        /// removes its handlers before adding them, so repeated calls leave every persistent entry
        /// with a single subscription rather than stacking duplicates.
        /// </summary>
        public void changeLobbyType(NetworkSession networkSessionInc)
        {
            menuEntries.Clear();

            // Only the live branch needs a session; the local branch passes the current field to
            // the world, and single player passes null.
            if (GlobalProperties.liveMultiplayer)
            {
                // if we gave null for session then throw an exception
                if (networkSessionInc == null)
                {
                    throw new System.ArgumentNullException("networkSession");

                }

                // Kept for Update, the input handlers and the packet methods, which all read this
                // field.
                this.networkSession = networkSessionInc;

                // A new Ready object is created on every call, so the removal below finds nothing
                // on it and only the addition takes effect.
                Ready = new MenuEntry("Press any button if your ready", true);

                // We give the events handlers to the entries so that we know someone has been selected
                Difficulty.Selected -= DifficultyEntrySelected;               
                StartTheGame.Selected -= StartTheGameEntrySelected;
                Back.Selected -= BackSelected;
                Ready.Selected -= SetReadyEntrySelected;

                Difficulty.Selected += DifficultyEntrySelected;               
                StartTheGame.Selected += StartTheGameEntrySelected;
                Back.Selected += BackSelected;
                Ready.Selected += SetReadyEntrySelected;
                 // In both multiplayer menus Difficulty is added first, at index 0. Update
                 // rewrites menuEntries[0].Text, and the input handlers react to left and right
                 // only while selectedEntry is 0.
                 MenuEntries.Add(Difficulty);

                 // The host gets Start and Back. Other peers see only Ready, which Update keeps
                 // selected by pinning selectedEntry to the last index.
                 if (networkSession.IsHost)
                 {
                     MenuEntries.Add(StartTheGame);
                     MenuEntries.Add(Back);
                 }
                 else
                 {
                     menuEntries.Add(Ready);
                 }

                   #region HookEvents

                // First remove existing hooks
                networkSession.GamerJoined -= gamerJoinedHandler;
                // The delegates currently held in the fields are detached from the session first,
                // so a second call on the same session does not leave the old ones attached.
                networkSession.GameStarted -= gameStartedHandler;
                networkSession.SessionEnded -= sessionEndedHandler;

                // Removing a freshly built delegate for the same method and target strips any
                // earlier copy from the field, and the additions below then leave exactly one
                // handler in each field.
                gamerJoinedHandler -=
                              new EventHandler<GamerJoinedEventArgs>(networkSession_GamerJoined);

                gameStartedHandler -=
                              new EventHandler<GameStartedEventArgs>(networkSession_GameStarted);

                sessionEndedHandler -=
                              new EventHandler<NetworkSessionEndedEventArgs>(networkSession_SessionEnded);

                // Hook events

                gamerJoinedHandler +=
                              new EventHandler<GamerJoinedEventArgs>(networkSession_GamerJoined);

                gameStartedHandler +=
                              new EventHandler<GameStartedEventArgs>(networkSession_GameStarted);

                sessionEndedHandler +=
                              new EventHandler<NetworkSessionEndedEventArgs>(networkSession_SessionEnded);

                // Each session event now reaches this screen once. GamerJoined and GameStarted
                // fire from inside networkSession.Update, which Update calls every frame.
                networkSession.GamerJoined += gamerJoinedHandler;
                networkSession.GameStarted += gameStartedHandler;
                networkSession.SessionEnded += sessionEndedHandler;
                #endregion     
                
                // The world receives the session with the flag true; the local branch passes false
                // and single player passes a null session with false.
                WorldManager.world.setWorldType(networkSession, true);
            }
            else if (GlobalProperties.localMultiplayer)
            {
                // Local multiplayer has no session, but Ready is still rebuilt and subscribed even
                // though it is not added to this menu.
                Ready = new MenuEntry("Press any button if your ready", true);              

                // We give the events handlers to the entries so that we know someone has been selected
                Difficulty.Selected -= DifficultyEntrySelected;
                StartTheGame.Selected -= StartTheGameEntrySelected;
                Back.Selected -= BackSelected;
                Ready.Selected -= SetReadyEntrySelected;

                Difficulty.Selected += DifficultyEntrySelected;
                StartTheGame.Selected += StartTheGameEntrySelected;
                Back.Selected += BackSelected;
                Ready.Selected += SetReadyEntrySelected;

                // The local menu matches the host's live menu: Difficulty at 0, then Start and
                // Back.
                MenuEntries.Add(Difficulty);
                MenuEntries.Add(StartTheGame);
                MenuEntries.Add(Back);

                WorldManager.world.setWorldType(networkSession, false);
            }
            else if (GlobalProperties.singlePlayer)
            {
                // Single player lists only Easy, Medium and Hard. Picking one starts the game, so
                // there is no Start or Back entry; cancelling goes through safeExit to OnCancel.
                Easy.Selected -= EasyEntrySelected;
                Medium.Selected -= MediumEntrySelected;
                Hard.Selected -= HardEntrySelected;

                Easy.Selected += EasyEntrySelected;
                Medium.Selected += MediumEntrySelected;
                Hard.Selected += HardEntrySelected;

                MenuEntries.Add(Easy);
                MenuEntries.Add(Medium);
                MenuEntries.Add(Hard);

                WorldManager.world.setWorldType(null, false);
            }

            // Runs for every mode, including the case where no mode flag is set.
            WorldManager.world.active = true;           
        }

        /// <summary>
        /// Status text. Update overwrites it with a starting message on a ready host and again once
        /// the session reaches Playing.
        /// </summary>
        public string instructions = "Press A to mark/unmark ready";

        /// <summary>
        /// A single writer shared by all outgoing packets. Each send follows its own writes within
        /// the same method, and Dispose closes it.
        /// </summary>
        PacketWriter packetWriter = new PacketWriter();


        /// <summary>
        /// Constructor.
        /// </summary>
        public LobbyScreen(string name)
            : base(name)
        {
            // Stores the name passed to the base constructor in the field.
            this.name = name;
        }
        #endregion

        #region HandleInput
      
        /// <summary>
        /// Dispatches to one handler, testing the mode flags in the same order changeLobbyType
        /// uses.
        /// </summary>
        public override void HandleInput(InputState input)
        {
            // only handle when lobby screen active
            if (!GlobalProperties.lobby) return;

            // don't handle anything if the lobby screen hasn't waited for two seconds to avoid the cursur to go fucking crazy
            // since updates where we check for keys pressed are coming before keys are really released form the previous screen
            if (activeForThisLong < receiveInput) return;

            if (GlobalProperties.liveMultiplayer)
            {
                handleNetworkGameInput(input);
            }
            else if (GlobalProperties.localMultiplayer)
            {
                handleLocalGameInput(input);
            }
            else if (GlobalProperties.singlePlayer)
            {
                handleSinglePlayerInput(input);
            }
        }


        #endregion

        #region LoadContent

         /// <summary>
        /// Load any content used by this screen.
        /// </summary>
        public override void LoadContent(Microsoft.Xna.Framework.Content.ContentManager content)
        {
            // Base content loads first; the entries are created afterwards.
            base.LoadContent(content);

            // Create our menu entries.
            Difficulty = new MenuEntry("<- Difficulty = " + GlobalProperties.difficulty + " ->", true);
            StartTheGame = new MenuEntry("Start", true);
            Back = new MenuEntry("Back", true);

            Difficulty = new MenuEntry("<- Difficulty = " + GlobalProperties.difficulty + " ->", true);
            StartTheGame = new MenuEntry("Start", true);
            Back = new MenuEntry("Back", true);

            // The second constructor argument is false for these three and true for the
            // multiplayer entries.
            Easy = new MenuEntry("easy", false);
            Medium = new MenuEntry("medium", false);
            Hard = new MenuEntry("hard", false); 
      
        }
        #endregion

        #region Update

       
        /// <summary>
        /// Responds to user input, changing the selected entry and accepting or cancelling the menu.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            // Each frame runs in this order: presence, menu animation, live-session upkeep, the
            // world step, then the start checks. The world step can exit the screen and return
            // early, which skips the start checks.
            base.Update(gameTime);

            UpdatePresence();

            // Updates the stuff for the menu
            Menu.Update(gameTime, "instructions");

            if (GlobalProperties.liveMultiplayer)
            {               
                // A non-host seats the gamers queued by networkSession_GamerJoined once
                // alrightToJoin is raised. joinGame sets joinedTheGame, so this runs a single time
                // per lobby.
                if(GlobalProperties.alrightToJoin && networkSession != null && !networkSession.IsHost && !GlobalProperties.joinedTheGame)
                    joinGame();

                countUpdates++;

                // On the fifth frame the host's lobby values and this peer's ready flag are sent
                // together. writeLobbyInformation does nothing on non-hosts, so peers send only
                // the ready packet.
                if (countUpdates > 4)
                {
                    writeLobbyInformation();
                    playersToLobby();
                    countUpdates = 0;
                }

                if (networkSession != null)
                {
                    try
                    {
                        // Pumps the session; joins, game start and session end are raised during
                        // this call.
                        networkSession.Update();
                    }
                    catch (NetworkException)
                    {                        
                        // Network errors normally mean we have been disconnected
                        // from the other players, in which case we should leave too.
                        if (networkSession != null)
                        {
                            // Once disposed and nulled, the rest of this Update treats the game as
                            // having no session and skips every session branch below.
                            networkSession.Dispose();
                            networkSession = null;
                        }
                    }
                }

                // A non-host menu holds only Ready, so the selection is forced onto the last entry
                // each frame.
                if (networkSession != null && !networkSession.IsHost)
                    selectedEntry = this.menuEntries.Count - 1;
            }
            if (WorldManager.world != null)
            {
                // When a game is won, the world is disposed and a new one is created and bound to
                // the same session with the networked flag, so the lobby can host another round.
                if (WorldManager.world.GameWon)
                {
                    WorldManager.world.Dispose();
                    WorldManager.world = null;                    
                   
                    if (networkSession != null)
                    foreach (NetworkGamer gamer in networkSession.AllGamers)
                    {
                        // if this player has a gamestate that's not none. then let's see where they stand.
                        PlayerData playerData = gamer.Tag as PlayerData;

                        if (playerData != null && playerData.PlayerObject != null)
                        {
                          
                        }
                    }

                    // WorldManager.Initialize must run before setWorldType, because the world was
                    // set to null just above.
                    WorldManager.Initialize(GameManager.Game.Content);
                    WorldManager.world.setWorldType(networkSession, true);
                }
                else
                {
                    // ExitScreen runs first, then the world and the session are released. The
                    // early return keeps the rest of Update from reaching the now-null world or
                    // session.
                    if (WorldManager.world.GameExited)
                    {
                        ExitScreen();
                                             
                        if (WorldManager.world != null)
                        {
                            WorldManager.world.Dispose();
                            WorldManager.world = null;
                        }
                        if (networkSession != null)
                        {
                            networkSession.Dispose();
                            networkSession = null;
                        }

                        return;
                    }
                    // The step receives this frame's elapsed seconds as a float, for example about
                    // 0.0167 at 60 updates per second.
                    WorldManager.world.Update((float)gameTime.ElapsedGameTime.TotalSeconds, true);                    
                }
                
            }

            if (!GlobalProperties.singlePlayer)
            {
                // Rebuilds the Difficulty label. Arrows appear only while entry 0 is selected, and
                // only toward values the 1 to 3 range allows. For example, difficulty 1 while
                // selected reads "Difficulty = 1->" because it cannot go lower. A value outside 1
                // to 3 leaves the text unchanged.
                switch (GlobalProperties.difficulty)
                {
                    case 1: 
                        if(this.selectedEntry == 0) menuEntries[0].Text = "Difficulty = " + GlobalProperties.difficulty + "->";
                        else menuEntries[0].Text = "Difficulty = " + GlobalProperties.difficulty; break;
                    case 2: 
                        if(this.selectedEntry == 0) menuEntries[0].Text = "<- Difficulty = " + GlobalProperties.difficulty + "->";
                        else menuEntries[0].Text = "Difficulty = " + GlobalProperties.difficulty; break;
                    case 3: 
                        if(this.selectedEntry == 0) menuEntries[0].Text = "<- Difficulty = " + GlobalProperties.difficulty;
                        else menuEntries[0].Text = "Difficulty = " + GlobalProperties.difficulty; break;
                }
                if (networkSession != null)
                {                    
                    // The Ready text and the status text follow only the first local gamer, and
                    // change only while the session is still in the Lobby state.
                    if (this.networkSession.LocalGamers.Count > 0 && networkSession.SessionState == NetworkSessionState.Lobby)
                    {
                        if (!this.networkSession.LocalGamers[0].IsReady)
                        {
                            // Ready is checked for null here, but the non-host branch below writes
                            // to it without a check.
                            if (Ready != null) Ready.Text = "Press A to Mark as Ready";
                        }
                        else
                        {
                            if (!networkSession.IsHost)
                            {
                                Ready.Text = "Waiting for the host to start game...";
                            }
                            else
                            {
                                instructions = "Starting the game...";
                            }
                        }
                    }
                    else if (networkSession.SessionState == NetworkSessionState.Playing)
                    {
                        instructions = "Game starting...";
                    }                    

                    // Once the session is Playing and the world reports Initialized, the loading
                    // screen takes over. Lowering the lobby flag makes HandleInput and the entry
                    // drawing stop.
                    if (networkSession.SessionState == NetworkSessionState.Playing && WorldManager.world != null && WorldManager.world.Initialized)
                    {
                        ScreenControl.LoadingScreen.setLoadingType(true, "world");
                        ScreenControl.LoadingScreen.Activate();
                        GlobalProperties.lobby = false;
                    }

                    // if everyone is ready let's start the game
                    else if (networkSession.IsHost && networkSession.IsEveryoneReady)
                    {
                        // The host starts the session on its own as soon as every gamer is ready.
                        // This branch is reached only while the Playing-and-initialized test above
                        // fails.
                        networkSession.StartGame();                        
                    }
                    
                }
                else
                {
                    // Without a session, as in local multiplayer, the start is driven by
                    // startTheGame. StartTheGameEntrySelected sets it together with initializing
                    // the world.
                    if (GlobalProperties.startTheGame && WorldManager.world != null && WorldManager.world.Initialized)
                    {                               
                        ScreenControl.LoadingScreen.setLoadingType(true, "world");
                        ScreenControl.LoadingScreen.Activate();                       
                    }
                }
            }
            else // if it's a singleplayer lobby
            {
                // In single player, startTheGame is raised by the Easy, Medium and Hard handlers
                // once they have initialized the world.
                if (GlobalProperties.startTheGame && WorldManager.world != null && WorldManager.world.Initialized)
                {
                    ScreenControl.LoadingScreen.setLoadingType(true, "world");
                    ScreenControl.LoadingScreen.Activate();
                }
            }            
        }

        /// <summary>
        /// Disposes the network session.
        /// </summary>
        public void EndSession()
        {
            // A second call finds the field null and does nothing.
            if (networkSession != null)
            {

                networkSession.Dispose();
                networkSession = null;
            }
        }

        /// <summary>
        /// Called at the start of every Update. For each local gamer signed in to Live it sets one
        /// of two presence modes, depending on whether this machine hosts the session.
        /// </summary>
        public override void UpdatePresence()
        {
            // Presence is updated while we are waiting in the lobby.
            if (networkSession != null)
            {
                foreach (LocalNetworkGamer gamer in networkSession.LocalGamers)
                {
                    SignedInGamer signedInGamer = gamer.SignedInGamer;

                    // Only update presence if they are signed into Live
                    if (signedInGamer.IsSignedInToLive)
                    {
                        // Pick the presence depending on whether we host the session
                        if (networkSession.IsHost)
                        {
                           
                            // The host and non-host presence modes are integer values cast to
                            // GamerPresenceMode.
                            signedInGamer.Presence.PresenceMode = (GamerPresenceMode)42;
                        }
                        else
                        {
                            
                            signedInGamer.Presence.PresenceMode = (GamerPresenceMode)43;
                        }
                    }
                }
            }
        } 


        #endregion

        #region Handle Input

        /// <summary>
        /// Event handler for when the user selects ready in the lobby.
        /// </summary>
        void HandleMenuSelect(LocalNetworkGamer gamer)
        {
            // Toggles the pressing gamer's ready state and copies it into the PlayerObject that
            // holds that gamer. playersToLobby sends the first local gamer's flag to the others.
            gamer.IsReady = !gamer.IsReady;
             
                // Match is by reference against PlayerObject.gamerIdentity. A gamer not seated in
                // any PlayerData only has its session flag toggled.
                foreach (PlayerData player in GlobalProperties.playerList)
                {
                    if (player.PlayerObject.gamerIdentity == gamer)
                    {
                        player.PlayerObject.ready = gamer.IsReady;
                    }
                }



           
        }

         /// <summary>
         /// Live mode builds a force-start confirmation box and attaches
         /// ConfirmStartGameMessageBoxAccepted to it. Otherwise the world is initialized and
         /// startTheGame raised, which Update turns into the loading screen once the world is
         /// Initialized.
         /// </summary>
         void HandleMenuSelect(PlayerObject playerObject)
         {
            // the host forces the game to start
            if (GlobalProperties.liveMultiplayer)
            {
                MessageBoxScreen confirmForceStartGameMessageBox = new MessageBoxScreen(Resources.ConfirmForceStartGame);

                confirmForceStartGameMessageBox.Accepted +=
                    new EventHandler<PlayerIndexEventArgs>(ConfirmStartGameMessageBoxAccepted);


            }
            else
            {
                WorldManager.world.Initialize();

                GlobalProperties.startTheGame = true;
            }

           
            
        }

         /// <summary>
         /// Starts the session only from the Lobby state, so an acceptance after play has begun
         /// does nothing.
         /// </summary>
         void ConfirmStartGameMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
         {
             if (GlobalProperties.liveMultiplayer)
                 if (networkSession.SessionState == NetworkSessionState.Lobby)
                 {
                     networkSession.StartGame();
                 }

            
               
         }


           
       
        /// <summary>
        /// Live mode leaves the session at once. Local multiplayer asks for confirmation through
        /// the shared message box. Single player goes straight back to the main menu.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            if (GlobalProperties.liveMultiplayer)
                NetworkSessionComponent.LeaveSession(playerIndex);
           else
            {                               
                if (!GlobalProperties.singlePlayer)
                {                   
                    // covered and the covered effect dim the lobby while the message box holds
                    // input. Both exit handlers undo this and unsubscribe themselves, so the
                    // shared box keeps no handlers from this screen.
                    covered = true;
                    ScreenControl.setInputDistinct("messageBoxScreen");
                    ScreenControl.MessageBox.setMessage(Resources.ConfirmQuitGame, true);
                    EffectManager.activateCoveredEffect();
                    ScreenControl.MessageBox.Accepted += new EventHandler<PlayerIndexEventArgs>(ConfirmQuitMessageBoxAccepted);
                    ScreenControl.MessageBox.Cancelled += new EventHandler<PlayerIndexEventArgs>(CancellMBox);
                    ScreenControl.MessageBox.Activate();
                }
                // exit the game to main menu
                else
                {
                  // The world is stopped and the session references held by the world and the
                  // pause menu are dropped before switching to the main menu.
                  WorldManager.world.active = false;
                  GlobalProperties.ResetGame(4); // request screen 4:th column for normal exit to menu

                  WorldManager.world.networkSession = null;
                  ScreenControl.PauseMenuScreen.networkSession = null;

                  ScreenControl.setActiveDistinct("mainMenuScreen");
                  ScreenControl.setInputDistinct("mainMenuScreen");
                }
            }                
        }

        /// <summary>
        /// The first cancel only clears ready. A cancel while not ready leaves the session for that
        /// gamer's controller.
        /// </summary>
        void HandleMenuCancel(LocalNetworkGamer gamer)
        {            
            if (gamer.IsReady)
            {
                gamer.IsReady = false;
            }
            else
            {
                // If they press back while not ready, leave the game.
                PlayerIndex playerIndex = gamer.SignedInGamer.PlayerIndex;
                NetworkSessionComponent.LeaveSession(playerIndex);
            }
        }

        void HandleMenuCancel(PlayerObject playerObject)
        {                        
               // Leaves using the controller index written into the seat at profile sign-in.
               PlayerIndex playerIndex = playerObject.customPlayerIndex;
               NetworkSessionComponent.LeaveSession(playerIndex);            
        }

       
    #endregion

        #region Draw

       
        /// <summary>
        /// Draws the menu.
        /// </summary>
        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            SpriteFont font = ScreenControl.font;

            // Modify where the menu begins to draw from with this
            Vector2 position = new Vector2(100, 150);


            // Push our menu entries off to one side as we transition away
            float transitionOffset = (float)Math.Pow(TransitionPosition, 2);

            if (ScreenState == ScreenState.TransitionOn)
                position.X -= transitionOffset * 256;
            else
                position.X += transitionOffset * 512;




            // SINGLE PLAYER
            if (GlobalProperties.singlePlayer)
            {
               Menu.Draw(spriteBatch, "instructions");
            }

            // LIVE MULTIPLAYER
            if (GlobalProperties.liveMultiplayer)
            {
                if (networkSession != null)
                {
                }

            }
            else if (GlobalProperties.localMultiplayer)
            {
            }

            // Entry positions are refreshed before any entry is drawn.
            UpdateMenuEntryLocations();

            if (GlobalProperties.liveMultiplayer || GlobalProperties.localMultiplayer)
            {
                // Both multiplayer modes draw a frame; the instructions appear only on frames
                // where an input handler saw the instructions key held.
                Menu.Draw(spriteBatch, "frameMp");

                if (showingInstructions)                
                    Menu.Draw(spriteBatch, "instructions");                
            }


            // Entries are drawn only while the lobby flag is up, so they disappear once Update
            // hands over to the loading screen.
            if (GlobalProperties.lobby)
            {
                //Write out all MenuEntry 
                for (int i = 0; i < menuEntries.Count; i++)
                {
                    //Get a reference to the MenuEntry using i as int
                    MenuEntry menuEntry = menuEntries[i];
                    //Create bool that checks if selectedEntry is equal to i 
                    bool isSelected = (i == selectedEntry);
                    //Draw the entry
                    menuEntry.Draw(this, isSelected, gameTime, spriteBatch);
                }
            }

            // The covered effect is drawn last so it lies over everything else when a message box
            // is open.
            EffectManager.CoveredEffect.Draw(spriteBatch);

        }


        /// <summary>
        /// Draws the gamertag for one of the players in the session.
        /// </summary>
        void DrawGamer(NetworkGamer gamer, Vector2 position)
        {
            // Draws through the shared sprite batch, not the one passed to Draw.
            SpriteBatch spriteBatch = ScreenControl.sharedSpriteBatch;

            SpriteFont font = ScreenControl.font;

            const float avatarPaddingLeft = 34;
            Vector2 avatarPadding = new Vector2(0, 12);

            Vector2 avatarOrigin = position + avatarPadding;


            string text = gamer.Gamertag;

            if (gamer.IsHost)
                text += Resources.HostSuffix;

            // We will draw the locally controlled players with a different color
            Color color = gamer.IsLocal ? Color.Yellow : Color.White;


            // The text sits avatarPaddingLeft * 2 = 68 pixels right of position. The host gets a
            // suffix, local gamers are drawn yellow, and multiplying the colour by TransitionAlpha
            // fades the text with the screen.
            spriteBatch.DrawString(font, text, position + new Vector2(avatarPaddingLeft * 2, 0), color * TransitionAlpha);



        }

        #endregion

        #region Handle Input events

        /// <summary>
        /// Event handler for when the number of bots menu entry is selected.
        /// </summary>
        void ChangeNumberOfBotsSelected(object sender, PlayerIndexEventArgs e)
        {
           
        }

        /// <summary>
        /// Event handler for when the the difficulty menu entry is selected.
        /// </summary>
        void DifficultyEntrySelected(object sender, PlayerIndexEventArgs e)
        {
           
        }

        /// <summary>
        /// Event handler for when someone presses the menu entry to start the game.
        /// </summary>
        void StartTheGameEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Lowering lobby stops input handling immediately. Live mode then starts the session,
            // which raises GameStarted, where the host generates the world. Local mode initializes
            // the world here so Update can start once it reports Initialized.
            GlobalProperties.startTheGame = true;
            GlobalProperties.lobby = false;

            if (GlobalProperties.liveMultiplayer)
            {
                networkSession.StartGame();
            }
            else if (GlobalProperties.localMultiplayer)
            {
                WorldManager.world.Initialize();
            }
        }

         /// <summary>
         /// Initializes the world, sets difficulty 1, then turns every inactive seat into a bot and
         /// counts each one in numberOfBots and numberOfPlayersInGame. With four seats and one
         /// active player, both counters rise by 3. startTheGame then lets Update open the loading
         /// screen.
         /// </summary>
         void EasyEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            WorldManager.world.Initialize();

            GlobalProperties.difficulty = 1;

            foreach (PlayerData player in GlobalProperties.playerList)
            {
                if (!player.PlayerObject.active)
                {
                    player.PlayerObject.initiateBot();
                    GlobalProperties.numberOfBots++;
                    GlobalProperties.numberOfPlayersInGame++;
                }
            }               

            GlobalProperties.startTheGame = true;           
           

        }

        /// <summary>
        /// Same steps as Easy, with difficulty 2.
        /// </summary>
        void MediumEntrySelected(object sender, PlayerIndexEventArgs e)
        {

            WorldManager.world.Initialize();

            GlobalProperties.difficulty = 2;

            foreach (PlayerData player in GlobalProperties.playerList)
            {
                if (!player.PlayerObject.active)
                {
                    player.PlayerObject.initiateBot();
                    GlobalProperties.numberOfBots++;
                    GlobalProperties.numberOfPlayersInGame++;
                }
            }      

            GlobalProperties.startTheGame = true;
           
        }

        void HardEntrySelected(object sender, PlayerIndexEventArgs e)
        {

            // In trial mode Hard is not started: the game is reset, session references are dropped
            // and the buy screen takes both display and input. Otherwise the steps match Easy,
            // with difficulty 3.
            if (Guide.IsTrialMode)
            {
                WorldManager.world.active = false;
                GlobalProperties.ResetGame(2); // request screen 2:th column for normal exit to lobby

                WorldManager.world.networkSession = null;
                ScreenControl.PauseMenuScreen.networkSession = null;

                ScreenControl.setInputDistinct("buyTheGameScreen");
                ScreenControl.setActiveDistinct("buyTheGameScreen");
            }
            else
            {
                WorldManager.world.Initialize();

                GlobalProperties.difficulty = 3;

                foreach (PlayerData player in GlobalProperties.playerList)
                {
                    if (!player.PlayerObject.active)
                    {
                        player.PlayerObject.initiateBot();
                        GlobalProperties.numberOfBots++;
                        GlobalProperties.numberOfPlayersInGame++;
                    }
                }

                GlobalProperties.startTheGame = true;
            }
           
        }

        /// <summary>
        /// Event handler for when the SetReady menu entry is selected.
        /// </summary>
        void SetReadyEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            // Toggles only the first local gamer and copies the new flag into the seat that holds
            // that gamer; playersToLobby sends it on the next fifth frame. Requires a session with
            // at least one local gamer, which holds in the non-host live menu where Ready is
            // listed.
            networkSession.LocalGamers[0].IsReady = !networkSession.LocalGamers[0].IsReady;

            foreach (PlayerData player in GlobalProperties.playerList)
            {
                if (player.PlayerObject.gamerIdentity == networkSession.LocalGamers[0])
                {
                    player.PlayerObject.ready = networkSession.LocalGamers[0].IsReady;
                }
            }
           
        }
       


        /// <summary>
        /// Live mode leaves for the pad that pressed. Otherwise it opens the same quit confirmation
        /// that OnCancel uses for local multiplayer.
        /// </summary>
        void BackSelected(object sender, PlayerIndexEventArgs e)
        {
            if (GlobalProperties.liveMultiplayer)
                NetworkSessionComponent.LeaveSession(e.PlayerIndex);

            else
            {
                covered = true;
                ScreenControl.setInputDistinct("messageBoxScreen");
                ScreenControl.MessageBox.setMessage(Resources.ConfirmQuitGame, true);
                EffectManager.activateCoveredEffect();
                ScreenControl.MessageBox.Accepted += new EventHandler<PlayerIndexEventArgs>(ConfirmQuitMessageBoxAccepted);
                ScreenControl.MessageBox.Cancelled += new EventHandler<PlayerIndexEventArgs>(CancellMBox);
                ScreenControl.MessageBox.Activate();
            }
        }

    /// <summary>
    /// Sends display and input to the multiplayer screen, stops and resets the game, and clears
    /// session references.
    /// </summary>
    void ConfirmQuitMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
    {
        ScreenControl.setActiveDistinct("multiplayerScreen");
        ScreenControl.setInputDistinct("multiplayerScreen");
        WorldManager.world.active = false;
        GlobalProperties.ResetGame(2); // request screen 2:th column for normal exit to lobby

        WorldManager.world.networkSession = null;
        ScreenControl.PauseMenuScreen.networkSession = null;

        EffectManager.deActivateCoveredEffect();
        // Both handlers are removed, so the next use of the shared message box does not call back
        // into this screen.
        ScreenControl.MessageBox.Cancelled -= CancellMBox;
        ScreenControl.MessageBox.Accepted -= ConfirmQuitMessageBoxAccepted;
    }



    /// <summary>
    /// Undoes what OnCancel and BackSelected set up, returns input to the lobby and detaches both
    /// handlers.
    /// </summary>
    void CancellMBox(object sender, PlayerIndexEventArgs e)
    {
        covered = false;
        EffectManager.deActivateCoveredEffect();
        ScreenControl.setInputDistinct("lobbyScreen");
        ScreenControl.MessageBox.Accepted -= ConfirmQuitMessageBoxAccepted;
        ScreenControl.MessageBox.Cancelled -= CancellMBox;
    }
        #endregion



        #region Network handling
        void networkSession_SessionEnded(object sender, NetworkSessionEndedEventArgs e)
        {

        }

        /// <summary>
        /// Raised during networkSession.Update. Only the host generates the world, and only if one
        /// exists.
        /// </summary>
        void networkSession_GameStarted(object sender, GameStartedEventArgs e)
        {
            if (networkSession != null)
            { 
                if (networkSession.IsHost)
                {
                    if (WorldManager.world != null)                       
                      WorldManager.world.GenerateWorld();                    
                }
            }
        }

        /// <summary>
        /// Seats the four queued gamers in order. Each one takes the first human (non-npc)
        /// PlayerData that has no gamer yet, is tagged with it and is counted; a gamer that finds
        /// no free seat is skipped. For example, with seats 0 and 2 free, joinedGamer1 takes seat 0
        /// and joinedGamer2 takes seat 2.
        /// </summary>
        public void joinGame()
        {
            PlayerData playerData;
            
            if (GlobalProperties.joinedGamer1 != null)
            {
                foreach (PlayerData pd in GlobalProperties.playerList)
                {
                    playerData = pd;
                    if (!playerData.PlayerObject.npc && playerData.PlayerObject.gamerIdentity == null)
                    {
                        playerData.PlayerObject.initiateGamer(GlobalProperties.joinedGamer1);
                        GlobalProperties.joinedGamer1.Tag = playerData;
                        GlobalProperties.numberOfPlayersInGame++;
                        break;
                    }
                }
            }

            if (GlobalProperties.joinedGamer2 != null)
            {
                foreach (PlayerData pd in GlobalProperties.playerList)
                {
                    playerData = pd;
                    if (!playerData.PlayerObject.npc && playerData.PlayerObject.gamerIdentity == null)
                    {
                        playerData.PlayerObject.initiateGamer(GlobalProperties.joinedGamer2);
                        GlobalProperties.joinedGamer2.Tag = playerData;
                        GlobalProperties.numberOfPlayersInGame++;
                        break;
                    }
                }
            }

            if (GlobalProperties.joinedGamer3 != null)
            {
                foreach (PlayerData pd in GlobalProperties.playerList)
                {
                    playerData = pd;
                    if (!playerData.PlayerObject.npc && playerData.PlayerObject.gamerIdentity == null)
                    {
                        playerData.PlayerObject.initiateGamer(GlobalProperties.joinedGamer3);
                        GlobalProperties.joinedGamer3.Tag = playerData;
                        GlobalProperties.numberOfPlayersInGame++;
                        break;
                    }
                }
            }

            if (GlobalProperties.joinedGamer4 != null)
            {
                foreach (PlayerData pd in GlobalProperties.playerList)
                {
                    playerData = pd;
                    if (!playerData.PlayerObject.npc && playerData.PlayerObject.gamerIdentity == null)
                    {
                        playerData.PlayerObject.initiateGamer(GlobalProperties.joinedGamer4);
                        GlobalProperties.joinedGamer4.Tag = playerData;
                        GlobalProperties.numberOfPlayersInGame++;
                        break;
                    }
                }
            }

            // Raising this flag stops Update from calling joinGame again.
            GlobalProperties.joinedTheGame = true;

        }

        /// <summary>
        /// The host seats the newcomer in the first PlayerData with no gamer, without the npc test
        /// joinGame uses. A non-host instead queues the first four arrivals by order for joinGame.
        /// A fifth arrival on a non-host is not stored, though the counter still rises.
        /// </summary>
        void networkSession_GamerJoined(object sender, GamerJoinedEventArgs e)
        {
            if (networkSession.IsHost)
            {
                foreach (PlayerData pd in GlobalProperties.playerList)
                {                       
                    if(pd.PlayerObject.gamerIdentity == null)
                    {                            
                        pd.PlayerObject.initiateGamer(e.Gamer);
                        e.Gamer.Tag = pd;
                        GlobalProperties.numberOfPlayersInGame++;
                        break;
                    }
                }                                    
            }
            else if (GlobalProperties.nrGamerJoined == 0)
            {
                GlobalProperties.joinedGamer1 = e.Gamer;
            }
            else if (GlobalProperties.nrGamerJoined == 1)
            {
                GlobalProperties.joinedGamer2 = e.Gamer;
            }
            else if (GlobalProperties.nrGamerJoined == 2)
            {
                GlobalProperties.joinedGamer3 = e.Gamer;
            }
            else if (GlobalProperties.nrGamerJoined == 3)
            {
                GlobalProperties.joinedGamer4 = e.Gamer;
            }
            GlobalProperties.nrGamerJoined++;
            // send the playerdata to any new gamer that has joined
            if (this.networkSession.LocalGamers.Count > 0 && !e.Gamer.IsLocal )
             {
                 PlayerData playerData = this.networkSession.LocalGamers[0].Tag as PlayerData;

                 if (playerData != null)
                 {
                     packetWriter.Write((int)NetworkPacketType.NewPlayer);
                     playerData.Serialize(packetWriter);


                     networkSession.LocalGamers[0].SendData(packetWriter, SendDataOptions.ReliableInOrder, e.Gamer);


                }
             }
        }

        /// <summary>
        /// Broadcasts, with no recipient given, a Ready packet: the type integer, then the first
        /// local gamer's ready bool. Nothing is sent if that gamer has no PlayerData tag or no
        /// PlayerObject.
        /// </summary>
        public void playersToLobby()
        {
            if(networkSession != null && networkSession.LocalGamers.Count > 0)
            {

                PlayerData playerData = this.networkSession.LocalGamers[0].Tag as PlayerData;                  

                if (playerData != null && playerData.PlayerObject != null)
                {
                    packetWriter.Write((int)NetworkPacketType.Ready);
                    packetWriter.Write(playerData.PlayerObject.ready);
                    networkSession.LocalGamers[0].SendData(packetWriter, SendDataOptions.InOrder);
                }                      

            }
        }

        /// <summary>
        /// Host-only packet with 16 values in a fixed order: the type, the game state integer, the
        /// scene state integer and the difficulty, then four active flags, four joinedGame flags
        /// and four npc flags for seats 0 to 3. A reader has to consume them in this order, and
        /// playerList must hold at least four seats.
        /// </summary>
        public void writeLobbyInformation()
        {
            if (networkSession != null && networkSession.IsHost)
            {
                // Get the LocalNetworkGamer as the host
                LocalNetworkGamer host = networkSession.Host as LocalNetworkGamer;

                // The cast to LocalNetworkGamer provides SendData. The packet goes to the whole
                // session because no recipient is passed.
                packetWriter.Write((int)NetworkPacketType.LobbyValues);

                // Send all values that are relevant for the lobby to be updated
                packetWriter.Write(GameManager.GetGameStateINT());
                packetWriter.Write(GameManager.GetSceneStateINT());
                packetWriter.Write(GlobalProperties.difficulty);


                // write the array with "who is actually playing the game"
                packetWriter.Write(GlobalProperties.playerList[0].PlayerObject.active);
                packetWriter.Write(GlobalProperties.playerList[1].PlayerObject.active);
                packetWriter.Write(GlobalProperties.playerList[2].PlayerObject.active);
                packetWriter.Write(GlobalProperties.playerList[3].PlayerObject.active);

                packetWriter.Write(GlobalProperties.playerList[0].PlayerObject.joinedGame);
                packetWriter.Write(GlobalProperties.playerList[1].PlayerObject.joinedGame);
                packetWriter.Write(GlobalProperties.playerList[2].PlayerObject.joinedGame);
                packetWriter.Write(GlobalProperties.playerList[3].PlayerObject.joinedGame);


                // write the array with "bot or not"
                packetWriter.Write(GlobalProperties.playerList[0].PlayerObject.npc);
                packetWriter.Write(GlobalProperties.playerList[1].PlayerObject.npc);
                packetWriter.Write(GlobalProperties.playerList[2].PlayerObject.npc);
                packetWriter.Write(GlobalProperties.playerList[3].PlayerObject.npc);

                // Send some of the hosts information to the lobby
                host.SendData(packetWriter, SendDataOptions.InOrder);


            }

        }
        #endregion

        #region Methods to handle input


        /// <summary>
        /// The host drives the shared menu with ControllingPlayer's pad, and selection wraps
        /// around: with three entries, up from 0 goes to 2. Non-hosts get no menu navigation; each
        /// local gamer's select toggles its own ready flag and cancel unreadies or leaves.
        /// </summary>
        private void handleNetworkGameInput(InputState input)
        {
            PlayerIndex playerIndex;

            if (networkSession.IsHost)
            {
                // Move to the previous menu entry?
                if (input.IsMenuUp(ControllingPlayer))
                {
                    selectedEntry--;

                    if (selectedEntry < 0)
                        selectedEntry = menuEntries.Count - 1;

                    Audio.playSoundEffect("menuMove");
                }

                // Move to the next menu entry?
                else if (input.IsMenuDown(ControllingPlayer))
                {
                    selectedEntry++;

                    if (selectedEntry >= menuEntries.Count)
                        selectedEntry = 0;

                    Audio.playSoundEffect("menuMove");
                }

                // Left and right on Difficulty keep it within 1 to 3. At 3 a right press leaves it
                // at 3 but still plays the sound.
                if (selectedEntry == 0)
                {

                    if (input.IsMenuLeft(ControllingPlayer))
                    {
                        if (GlobalProperties.difficulty > 1)
                            GlobalProperties.difficulty--;

                        if (GlobalProperties.difficulty < 1)
                            GlobalProperties.difficulty = 1;

                        Audio.playSoundEffect("menuSelect");
                    }

                    else if (input.IsMenuRight(ControllingPlayer))
                    {

                        if (GlobalProperties.difficulty < 3)
                            GlobalProperties.difficulty++;

                        if (GlobalProperties.difficulty > 3)
                            GlobalProperties.difficulty = 3;

                        Audio.playSoundEffect("menuSelect");
                    }
                }

                // Select and cancel are exclusive on one frame; select is tested first.
                if (input.IsMenuSelect(ControllingPlayer, out playerIndex))
                {
                    Audio.playSoundEffect("menuSelect");
                    OnSelectEntry(selectedEntry, playerIndex);
                }
                else if (input.IsMenuCancel(ControllingPlayer, out playerIndex))
                {
                    Audio.playSoundEffect("menuSelect");
                    OnCancel(playerIndex);
                }

                // Check if we are holding down the instructions key
                if (input.IsShowInstructionsTrue(ControllingPlayer, out playerIndex))
                {
                    showingInstructions = true;                    
                }
                else
                    showingInstructions = false;
            }
            else
            {
                int index = 0;
                PlayerIndex pressedIndex;

                // showingInstructions ends up reflecting the last local gamer checked, because
                // each iteration overwrites it.
                foreach (LocalNetworkGamer gamer in networkSession.LocalGamers)
                {

                    index++;


                    playerIndex = gamer.SignedInGamer.PlayerIndex;

                    if (input.IsMenuSelect(playerIndex, out pressedIndex))
                    {
                        Audio.playSoundEffect("menuSelect");
                        HandleMenuSelect(gamer);
                    }
                    else if (input.IsMenuCancel(playerIndex, out pressedIndex))
                    {
                        Audio.playSoundEffect("menuSelect");
                        HandleMenuCancel(gamer);
                    }

                    // Check if we are holding down the instructions key
                    if (input.IsShowInstructionsTrue(playerIndex, out pressedIndex))
                    {
                        showingInstructions = true;
                    }
                    else
                        showingInstructions = false;

                   

                    if (networkSession != null)
                    {
                    }
                }
            }

        }

        /// <summary>
        /// Walks the seats in order. On an empty seat, a select press from a controller not yet
        /// bound opens profile sign-in for that controller and remembers the seat in p1 to p4; the
        /// sign-in callback later binds the controller. On a seated gamer, that gamer's pad
        /// navigates the menu, changes difficulty and selects. If nothing happened this frame, a
        /// cancel on any pad goes to safeExit.
        /// </summary>
        private void handleLocalGameInput(InputState input)
        {
            bool doneStuff = false;


            // to check so that a controller hasen't been used twice
            bool registered = false;
            PlayerIndex playerIndex;
            foreach (PlayerData playerData in GlobalProperties.playerList)
            {
                // reset to false so that players can get new controllers for player 4 after leaving the game
                registered = false;

                if (playerData.PlayerObject.gamerIdentity == null)
                {
                    // Controllers are tested in order One to Four, and only the first one pressing
                    // select is handled for this seat.
                    if (input.IsMenuSelect(PlayerIndex.One, out playerIndex) && !registered)
                    {
                        registered = true;
                        doneStuff = true;
                        PlayerData comparePlayerData;
                        bool joinedTheGame = false;

                        // only selecting if no button have been clicked
                        foreach (PlayerData item in GlobalProperties.playerList)
                        {
                            comparePlayerData = item;
                            if (comparePlayerData.PlayerObject.ComparePlayerIndex(PlayerIndex.One)) joinedTheGame = true;
                        }

                        if (!joinedTheGame)
                        {
                            // The sign-in screen is pointed at controller One. When it reports a
                            // profile, ProfileSignInEvent1 binds seat p1 to PlayerIndex.One and
                            // unsubscribes itself.
                            ScreenControl.ProfileSignInScreen.ControllingPlayer = PlayerIndex.One;

                            p1 = playerData;
                            ScreenControl.ProfileSignInScreen.ProfileSignedIn += ProfileSignInEvent1;

                            ScreenControl.ProfileSignInScreen.specialActivation(NetworkSessionType.Local, false);

                        }
                    }
                    else if (input.IsMenuSelect(PlayerIndex.Two, out playerIndex) && !registered)
                    {
                        registered = true;
                        doneStuff = true;
                        PlayerData comparePlayerData;
                        bool joinedTheGame = false;

                        foreach (PlayerData item in GlobalProperties.playerList)
                        {
                            comparePlayerData = item;
                            if (comparePlayerData.PlayerObject.ComparePlayerIndex(PlayerIndex.Two)) joinedTheGame = true;

                        }
                        if (!joinedTheGame)
                        {
                            ScreenControl.ProfileSignInScreen.ControllingPlayer = PlayerIndex.Two;
                            p2 = playerData;
                            ScreenControl.ProfileSignInScreen.ProfileSignedIn += ProfileSignInEvent2;
                            ScreenControl.ProfileSignInScreen.specialActivation(NetworkSessionType.Local, false);
                        }
                    }
                    else if (input.IsMenuSelect(PlayerIndex.Three, out playerIndex) && !registered)
                    {
                        registered = true;
                        doneStuff = true;
                        PlayerData comparePlayerData;
                        bool joinedTheGame = false;

                        foreach (PlayerData item in GlobalProperties.playerList)
                        {
                            comparePlayerData = item;
                            if (comparePlayerData.PlayerObject.ComparePlayerIndex(PlayerIndex.Three)) joinedTheGame = true;
                        }
                        if (!joinedTheGame)
                        {
                            ScreenControl.ProfileSignInScreen.ControllingPlayer = PlayerIndex.Three;
                            p3 = playerData;
                            ScreenControl.ProfileSignInScreen.ProfileSignedIn += ProfileSignInEvent3;
                            ScreenControl.ProfileSignInScreen.specialActivation(NetworkSessionType.Local, false);
                        }
                    }
                    else if (input.IsMenuSelect(PlayerIndex.Four, out playerIndex) && !registered)
                    {
                        registered = true;
                        doneStuff = true;
                        PlayerData comparePlayerData;
                        bool joinedTheGame = false;

                        foreach (PlayerData item in GlobalProperties.playerList)
                        {
                            comparePlayerData = item;
                            if (comparePlayerData.PlayerObject.ComparePlayerIndex(PlayerIndex.Four)) joinedTheGame = true;
                        }
                        if (!joinedTheGame)
                        {
                            ScreenControl.ProfileSignInScreen.ControllingPlayer = PlayerIndex.Four;
                            p4 = playerData;
                            ScreenControl.ProfileSignInScreen.ProfileSignedIn += ProfileSignInEvent4;
                            ScreenControl.ProfileSignInScreen.specialActivation(NetworkSessionType.Local, false);
                        }
                    }
                }

                // One press claims one seat at most.
                if (registered) break;

                // After any seat has acted this frame, later seats are skipped, so one frame gives
                // at most one seat's navigation, difficulty change or selection.
                if (playerData.PlayerObject.gamerIdentity != null && !doneStuff)
                {
                    // Each seated gamer is read through the controller index written at sign-in,
                    // not through ControllingPlayer.
                    if (input.IsMenuUp(playerData.PlayerObject.customPlayerIndex))
                    {
                        selectedEntry--;

                        if (selectedEntry < 0)
                            selectedEntry = menuEntries.Count - 1;

                        Audio.playSoundEffect("menuMove");

                        doneStuff = true;
                    }

                    // Move to the next menu entry?
                    else if (input.IsMenuDown(playerData.PlayerObject.customPlayerIndex))
                    {
                        selectedEntry++;

                        if (selectedEntry >= menuEntries.Count)
                            selectedEntry = 0;

                        Audio.playSoundEffect("menuMove");

                        doneStuff = true;
                    }

                    if (selectedEntry == 0)
                    {
                        if (input.IsMenuLeft(playerData.PlayerObject.customPlayerIndex))
                        {
                            if (GlobalProperties.difficulty > 1)
                                GlobalProperties.difficulty--;

                            if (GlobalProperties.difficulty < 1)
                                GlobalProperties.difficulty = 1;

                            doneStuff = true;

                            Audio.playSoundEffect("menuSelect");
                        }

                        else if (input.IsMenuRight(playerData.PlayerObject.customPlayerIndex))
                        {
                            if (GlobalProperties.difficulty < 3)
                                GlobalProperties.difficulty++;

                            if (GlobalProperties.difficulty > 3)
                                GlobalProperties.difficulty = 3;

                            doneStuff = true;

                            Audio.playSoundEffect("menuSelect");
                        }
                    }

                    if (input.IsMenuSelect(playerData.PlayerObject.customPlayerIndex, out playerIndex))
                    {
                        doneStuff = true;


                        Audio.playSoundEffect("menuSelect");
                        OnSelectEntry(selectedEntry, playerIndex);
                    }


                    // Check if we are holding down the instructions key                  
                    if (input.IsShowInstructionsTrue(playerIndex, out playerIndex))
                    {
                        showingInstructions = true;
                    }
                    else
                        showingInstructions = false;
                }
            }

            // Cancel is checked only when no seat acted this frame, which keeps a join or menu
            // move from also quitting.
            if (!doneStuff)
                doneStuff = safeExit(input);
        }

        /// <summary>
        /// For each seated gamer, ControllingPlayer's left and right move across Easy, Medium and
        /// Hard with wraparound; with three entries, right from 2 goes to 0. Select picks the entry
        /// at selectedEntry, whose index follows the order changeLobbyType added them. If nothing
        /// acted, safeExit checks every pad for cancel.
        /// </summary>
        private void handleSinglePlayerInput(InputState input)
        {
            bool doneStuff = false;

            PlayerIndex playerIndex, showInstructionsIndex;

            foreach (PlayerData pd in GlobalProperties.playerList)
            {
                if (pd.PlayerObject.gamerIdentity != null)
                {
                    playerIndex = pd.PlayerObject.customPlayerIndex;

                    // The single-player entries are navigated horizontally, so left and right move
                    // the selection instead of up and down.
                    if (input.IsMenuLeft(ControllingPlayer))
                    {                      
                            selectedEntry--;

                            doneStuff = true;

                            if (selectedEntry < 0)
                                selectedEntry = menuEntries.Count - 1;

                            Audio.playSoundEffect("menuMove");                        
                    }

                    // Move to the next menu entry?
                    else if (input.IsMenuRight(ControllingPlayer))
                    {
                        selectedEntry++;

                        if (selectedEntry >= menuEntries.Count)
                            selectedEntry = 0;

                        Audio.playSoundEffect("menuMove");
                    }

                    if (input.IsMenuSelect(ControllingPlayer, out playerIndex))
                    {
                        doneStuff = true;

                        Audio.playSoundEffect("menuSelect");
                        OnSelectEntry(selectedEntry, playerIndex);
                    }

                    // Check if we are holding down the instructions key
                    if (input.IsShowInstructionsTrue(playerIndex, out showInstructionsIndex))
                    {
                        doneStuff = true;
                        showingInstructions = true;
                    }
                    else
                        showingInstructions = false;

                }
            }

            if (!doneStuff)
                doneStuff = safeExit(input);
        }
        /// <summary>
        /// The finalizer passes false, so the disposing branch is skipped and managed objects are
        /// left alone.
        /// </summary>
        ~LobbyScreen()
        {
            Dispose(false);
        }

        /// <summary>
        /// Suppressing finalization after the full release stops the finalizer from running later
        /// for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Managed resources are released only when disposing is true. The world disposed here is
        /// the global WorldManager.world, so every other reader of that field sees null afterwards.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                // The lock on this instance keeps two concurrent Dispose calls from each disposing
                // the world or closing the writer.
                lock (this)
                {


                    if (WorldManager.world != null)
                    {
                        WorldManager.world.Dispose();
                        WorldManager.world = null;

                       

                    }
                    if (packetWriter != null)
                    {
                        packetWriter.Close();
                        packetWriter = null;
                    }

                }

            }
        }

       
         // This will return true if safe exit have been activated
        public bool safeExit(InputState input)
        {
            // The out variables are overwritten by IsMenuCancel. Only the first controller found
            // cancelling, in order One to Four, triggers OnCancel, and the return value tells the
            // caller whether anything happened.
            PlayerIndex playerIndex1 = PlayerIndex.One;
            PlayerIndex playerIndex2 = PlayerIndex.Two;
            PlayerIndex playerIndex3 = PlayerIndex.Three;
            PlayerIndex playerIndex4 = PlayerIndex.Four;

            if (input.IsMenuCancel(PlayerIndex.One, out playerIndex1))
            {
                Audio.playSoundEffect("menuSelect");
                OnCancel(PlayerIndex.One);
                return true;
            }
            else if (input.IsMenuCancel(PlayerIndex.Two, out playerIndex2))
            {
                Audio.playSoundEffect("menuSelect");
                OnCancel(PlayerIndex.Two);
                return true;
            }
            else if (input.IsMenuCancel(PlayerIndex.Three, out playerIndex3))
            {
                Audio.playSoundEffect("menuSelect");
                OnCancel(PlayerIndex.Three);
                return true;
            }
            else if (input.IsMenuCancel(PlayerIndex.Four, out playerIndex4))
            {
                Audio.playSoundEffect("menuSelect");
                OnCancel(PlayerIndex.Four);
                return true;
            }
            else
            return false;
        }

        /// <summary>
        /// Binds the remembered seat to controller One, then unsubscribes so a later sign-in
        /// started for another seat does not rewrite p1.
        /// </summary>
        private void ProfileSignInEvent1(object sender, EventArgs e)
        {
            p1.PlayerObject.customPlayerIndex = PlayerIndex.One;
            ScreenControl.ProfileSignInScreen.ProfileSignedIn -= ProfileSignInEvent1;

        }

        /// <summary>
        /// Same binding for controller Two and seat p2; unsubscribing keeps it to one sign-in.
        /// </summary>
        private void ProfileSignInEvent2(object sender, EventArgs e)
        {
            p2.PlayerObject.customPlayerIndex = PlayerIndex.Two;
            ScreenControl.ProfileSignInScreen.ProfileSignedIn -= ProfileSignInEvent2;
        }

        /// <summary>
        /// Same binding for controller Three and seat p3.
        /// </summary>
        private void ProfileSignInEvent3(object sender, EventArgs e)
        {
            p3.PlayerObject.customPlayerIndex = PlayerIndex.Three;
            ScreenControl.ProfileSignInScreen.ProfileSignedIn -= ProfileSignInEvent3;
        }

        /// <summary>
        /// Same binding for controller Four and seat p4.
        /// </summary>
        private void ProfileSignInEvent4(object sender, EventArgs e)
        {
            p4.PlayerObject.customPlayerIndex = PlayerIndex.Four;
            ScreenControl.ProfileSignInScreen.ProfileSignedIn -= ProfileSignInEvent4;
        }
        #endregion
    }
}
