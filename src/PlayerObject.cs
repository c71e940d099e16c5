/*
 * Drives one seat of the game, holding the player's avatar and the per-round flags. Update first
 * copies the seat's gold, game-over place and, for bots, push values from GlobalProperties by
 * positionNr. It then steps a state machine on GameManager.sceneState: NewRound resets the round,
 * WhaitingForPrize catches early presses, ShowingPrize records grabs, and gameOver plays the
 * result. Flags such as isOut, decreaseOut, newRoundBool and resetRound are set in one scene and
 * used in a later one. Draw places the avatar once after a join, animates it until Update first
 * runs, and draws it with a renderer loaded asynchronously from a gamer or at random.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using CustomAvatarAnimation;

namespace Dice
{
    /// <summary>
    /// Represents the Dice game player.
    /// </summary>
    public class PlayerObject : GameplayObject
    {

        /// <summary>
        /// Variables
        /// </summary>
        public PlayerIndex customPlayerIndex;
        /// <summary>
        /// Null for bots and empty seats; when set, Update uses its Gamertag to fill playerName.
        /// </summary>
        public Gamer gamerIdentity;

        /// <summary>
        /// For bot seats Update copies this from GlobalProperties on every call.
        /// </summary>
        public int delayToPush;
        public int goldAmount;
        /// <summary>
        /// Seat number 1 to 4. It selects the GlobalProperties fields, the ready and idle
        /// animations and the placement; any other value leaves all of those unchanged.
        /// </summary>
        public int positionNr;
        /// <summary>
        /// A value of 1 makes gameOver play the Win animation; any other value plays Lost.
        /// </summary>
        public int gameOverPosition;
        public int winnerPosition;
        /// <summary>
        /// 0 means in play. An early press sets 1, and a grab with trollOrGold 1 or 2 sets 2. Each
        /// NewRound after decreaseOut was set lowers it by one, so 2 becomes 1 and the seat plays
        /// Trolled for a whole round before returning to 0.
        /// </summary>
        public int isOut;
        /// <summary>
        /// 1 to 4 mirrors PlayerIndex One to Four, and bots get 0, which ComparePlayerIndex never
        /// matches.
        /// </summary>
        public int theCurrentControllerIndex;

        public string playerName;

        public bool positioned;
        public bool containsPlayer;
        /// <summary>
        /// Set once NewRound has chosen its animation, so that choice is not restarted on every
        /// frame. A press or grab clears it, and resetRound clears it again at the next NewRound.
        /// </summary>
        public bool newRoundBool;
        public bool hasBeenRepositioned;
        public bool npc;
        /// <summary>
        /// For bots this is overwritten from GlobalProperties on every Update; for humans NewRound
        /// clears it, and it blocks a second grab within the same prize.
        /// </summary>
        public bool pushed;
        public bool winner;
        /// <summary>
        /// Stays false until the first Update call. While it is false, Draw steps the animation
        /// itself; Die clears it.
        /// </summary>
        public bool updating;
        public bool wonGold;
        /// <summary>
        /// Set while isOut is above zero, so the next NewRound lowers isOut by exactly one and then
        /// clears the flag.
        /// </summary>
        public bool decreaseOut;
        public bool joinedGame;
        public bool animationLooping;
        /// <summary>
        /// Lets Draw choose the seat's idle animation only once before Update takes over.
        /// </summary>
        public bool setTrueAnimation;
        public bool setWinAnimation;
        /// <summary>
        /// Set in ShowingPrize and gameOver so that the next NewRound clears newRoundBool and picks
        /// a fresh start animation.
        /// </summary>
        public bool resetRound;
        /// <summary>
        /// While false, the next NewRound zeroes isOut. It then stays true until Die or
        /// newGameResetAtt clears it, so only the first round of a game does this.
        /// </summary>
        public bool newGame;
        /// <summary>
        /// Holds a press received over the network in live multiplayer until a scene acts on it;
        /// NewRound also clears it.
        /// </summary>
        public bool networkplayerPushed;
        public bool ready;

        public float leftStickX;
        public float leftStickY;
        public float rightStickX;
        public float rightStickY;
        public float scale;
        /// <summary>
        /// In degrees; it is converted to radians when the world matrix is built.
        /// </summary>
        public float rotate;
        /// <summary>
        /// Copies prizeTime at the moment of a winning grab, so it holds the milliseconds taken to
        /// react.
        /// </summary>
        public float reactionTime;
        /// <summary>
        /// Grows by GlobalProperties.gameTimeMilliseconds on every ShowingPrize frame; for example,
        /// three 16 ms frames give 48. NewRound resets it.
        /// </summary>
        public float prizeTime;

        public GamePadState gamePadState;
        public GamePadState oldGamePadState;
        
        public Vector3 avatarPosition;

        private AvatarRenderer avatarRend;
        private AvatarDescription avatarInfo;
        /// <summary>
        /// Indexed by (int)AnimationType, so every animation that is played needs a filled slot.
        /// </summary>
        private IAvatarAnimation[] avatarAnimationList;
        private CustomAvatarAnimationData animationData;

        /// <summary>
        /// Rebuilt from scale, rotate and avatarPosition on each Update. The renderer is given it
        /// before the rebuild, so it draws with the matrix from the previous call.
        /// </summary>
        private Matrix world;

        private AnimationType animationCurrent;
        private TimeSpan animationSpeed;

        public BoundingBox boundingBox;
        public KeyboardState keyboardState;
        public KeyboardState oldKeyboardState;
        
        private PlayerObjectInput playerObjectInput;

        /// <summary>
        /// Gets or sets the player's current input.
        /// </summary>
        public PlayerObjectInput PlayerObjectInput
        {
            get
            {
                return playerObjectInput;
            }
            set
            {
                playerObjectInput = value;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public PlayerObject(Gamer gamer, ContentManager content, Boolean bot, int seatNumber)
        {
            // Starts as a single space rather than null, so the first Update with a gamer sees a
            // mismatch, clears it and fills in the Gamertag on the next call.
            goldAmount = 0;
            playerName = " ";
            
            scale = 1f;
            rotate = 135f;

            // Default placement used until repositionPlayer moves the avatar to its seat.
            avatarPosition = new Vector3(0.0f, 0.6f, 6.0f);

            positionNr = seatNumber;

            // A gamer's avatar arrives through an async callback, so avatarRend may still be null
            // after the constructor returns.
            if (gamer != null)
            {
                gamerIdentity = gamer;
                LoadAvatar(gamer);
            }
            else
            {
                if (bot)
                    npc = true;

                // With no gamer the seat starts inactive, and Initialize then gives it empty
                // input.
                active = false;
                LoadRandomAvatar();
            }

            if (content == null)
            {
                throw new ArgumentNullException("contentManager");
            }
            else
            {
                // Only slots 0 to 3 are filled here, from presets 25 to 28; LoadContent later
                // replaces the whole array.
                avatarAnimationList = new IAvatarAnimation[17];

                for (int i = 0; i <= 3; i++)
                {
                    avatarAnimationList[i] = new AvatarAnimation((AvatarAnimationPreset)(25+i));
                }
            }

            // Only a renderer created synchronously, such as the random one, exists at this point.
            if (avatarRend != null)
            {
                avatarRend.World = this.world;
                avatarRend.View = Camera.view;
                avatarRend.Projection = Camera.projection;
            }
        }

        /// <summary>
        /// Player object initialization.
        /// </summary>
        public override void Initialize()
        {
            // if we're not active, make sure we're using empty input.
            if (!active)
            {
                // Keeps an inactive seat from reacting to stale input.
                this.playerObjectInput = PlayerObjectInput.Empty;
            }

            base.Initialize();
        }

        /// <summary>
        /// Updates the player object.
        /// </summary>
        /// <param name="elapsedTime">The elapsed time since the last update.</param>
        public override void Update(float elapsedTime)
        {
            // Tells Draw that Update now owns animation stepping.
            updating = true;

            // Latches a network press so that the scene logic below can treat it like a local
            // button press.
            if (GlobalProperties.liveMultiplayer)
                if (playerObjectInput.pushed)
                    networkplayerPushed = true;

            /// Update the players attributes that are dependant
            /// of the player being Player 1,2,3 or 4
            if (positionNr == 1)
            {
                // GlobalProperties holds the authoritative per-seat values, so they are pulled in
                // on every frame; the other seats below do the same.
                goldAmount = GlobalProperties.player1Gold;
                gameOverPosition = GlobalProperties.player1GOPosition;

                if (npc)
                {
                    delayToPush = GlobalProperties.bot1DelayToPush;
                    pushed = GlobalProperties.bot1Pushed;

                }
            }
            else if (positionNr == 2)
            {
                goldAmount = GlobalProperties.player2Gold;

                if (npc)
                {
                    delayToPush = GlobalProperties.bot2DelayToPush;
                    pushed = GlobalProperties.bot2Pushed;
                }

                gameOverPosition = GlobalProperties.player2GOPosition;
            }
            else if (positionNr == 3)
            {
                goldAmount = GlobalProperties.player3Gold;

                if (npc)
                {
                    delayToPush = GlobalProperties.bot3DelayToPush;
                    pushed = GlobalProperties.bot3Pushed;
                }

                gameOverPosition = GlobalProperties.player3GOPosition;
            }
            else if (positionNr == 4)
            {
                goldAmount = GlobalProperties.player4Gold;

                if (npc)
                {
                    delayToPush = GlobalProperties.bot4DelayToPush;
                    pushed = GlobalProperties.bot4Pushed;
                }

                gameOverPosition = GlobalProperties.player4GOPosition;
            }

            // Each scene sets flags that a later scene reads, so the order NewRound,
            // WhaitingForPrize, ShowingPrize follows the round.
            switch (GameManager.sceneState)
            {
                case (GameManager.SceneState.NewRound):

                    /// If we are in the process of starting a new round these
                    /// variables need to be set to false
                    
                    prizeTime = 0f;
                    reactionTime = 0f;

                    if (!newGame)
                    {
                        // This runs only on the first NewRound of a game, because newGame then
                        // stays true.
                        isOut = 0;
                        newGame = true;
                    }

                    // Lets this round choose a new start animation below.
                    if (resetRound)
                    {
                        newRoundBool = false;
                        resetRound = false;
                    }

                    wonGold = false;
                    networkplayerPushed = false;

                    // This runs before the ready check, so a seat with isOut 1 plays Ready in this
                    // round, and one with isOut 2 drops to 1 and plays Trolled.
                    if (decreaseOut)
                    {
                        isOut--;
                        decreaseOut = false;
                    }
                    if (!npc)
                        pushed = false;

                    setWinAnimation = false;

                    // newRoundBool makes the animation start only on the first NewRound frame
                    // instead of rewinding it on every frame.
                    if (!newRoundBool)
                    {
                        if (isOut < 1)
                        {
                            if (positionNr == 1)
                                PlayAnimation(AnimationType.Ready1);
                            else if (positionNr == 2)
                                PlayAnimation(AnimationType.Ready2);
                            else if (positionNr == 3)
                                PlayAnimation(AnimationType.Ready3);
                            else if (positionNr == 4)
                                PlayAnimation(AnimationType.Ready4);
                        }
                        else
                        {
                            // A seat that is still out watches this round.
                            PlayAnimation(AnimationType.Trolled); 
                        }

                        newRoundBool = true;
                    }
                    break;

                case (GameManager.SceneState.WhaitingForPrize):

                    /// If we are whaiting this is your chance to get out early.
                    if (npc)
                    {
                        //DOES NOTHING
                    }
                    else if (((networkplayerPushed) && (isOut == 0)) || (UserInput.isAnyButtonDown(customPlayerIndex) && (GlobalProperties.singlePlayer || GlobalProperties.localMultiplayer) && isOut == 0)) 
                    {
                        // Pressing before the prize appears puts the player out for one round.
                        // Setting pushed blocks any grab later in this round.
                        isOut = 1;
                        pushed = true;
                        Audio.playOnce("earlyHit");
                        networkplayerPushed = false;
                        PlayAnimation(AnimationType.NoGrab);
                        newRoundBool = false;
                        GlobalProperties.VibrateController(this.customPlayerIndex);
                    }

                    // Marks that the next NewRound should count down isOut.
                    if (isOut > 0)
                        decreaseOut = true;

                    break;

                case (GameManager.SceneState.ShowingPrize):
                    // Measures time since the prize appeared, and reactionTime is taken from it.
                    prizeTime += GlobalProperties.gameTimeMilliseconds;

                    if (npc)
                    {
                        if (isOut < 1)
                        {
                            // A bot acts only once GlobalProperties marks it pushed, and only once
                            // per round through newRoundBool.
                            if (pushed && newRoundBool)
                            {
                                // With trollOrGold 1 or 2 the bot is put out, except when
                                // GlobalProperties.everyoneElseIsOut(positionNr) returns true;
                                // values 3 to 5 count as a gold win.
                                if ((GlobalProperties.trollOrGold == 2 || GlobalProperties.trollOrGold == 1) && !GlobalProperties.everyoneElseIsOut(positionNr))
                                {
                                    PlayAnimation(AnimationType.Grab);
                                    isOut = 2; 
                                }
                                else if (GlobalProperties.trollOrGold == 3 || GlobalProperties.trollOrGold == 4 || GlobalProperties.trollOrGold == 5)
                                {
                                    reactionTime = prizeTime;
                                    PlayAnimation(AnimationType.Grab);
                                    wonGold = true;
                                }
                                newRoundBool = false;
                            }
                        }
                    }
                    else
                    {
                        // The same press test as in the waiting scene; a seat already out (isOut
                        // not 0) cannot grab.
                        if (((networkplayerPushed) && (isOut == 0)) || (UserInput.isAnyButtonDown(customPlayerIndex) && (GlobalProperties.singlePlayer || GlobalProperties.localMultiplayer) && isOut == 0))
                        {
                            // Only the first press per round grabs; later presses just keep pushed
                            // set and clear the network latch.
                            if (!pushed)
                            {
                                PlayAnimation(AnimationType.Grab);
                                // trollOrGold 1 or 2 puts the player out for two NewRounds; 3 to 5
                                // records reactionTime and wonGold.
                                if (GlobalProperties.trollOrGold == 2 || GlobalProperties.trollOrGold == 1)
                                {
                                    isOut = 2;
                                    GlobalProperties.VibrateController(customPlayerIndex);
                                }

                                else if (GlobalProperties.trollOrGold == 3 || GlobalProperties.trollOrGold == 4 || GlobalProperties.trollOrGold == 5)
                                {
                                    reactionTime = prizeTime;
                                    wonGold = true;
                                }
                            }
                            pushed = true;
                            networkplayerPushed = false;
                            newRoundBool = false;
                        }
                    }

                    if (isOut > 0)
                        decreaseOut = true;

                    // Makes the following NewRound clear newRoundBool.
                    resetRound = true;
                    break;

                case (GameManager.SceneState.gameOver):

                    // setWinAnimation keeps the result animation from restarting on every gameOver
                    // frame; it is cleared at NewRound or on reset.
                    if (gameOverPosition == 1 && !setWinAnimation)
                    {
                        // setWinAnimation keeps this from rewinding on every gameOver frame.
                        PlayAnimation(AnimationType.Win);
                        setWinAnimation = true;
                    }
                    else if (gameOverPosition != 1 && !setWinAnimation)
                    {
                        PlayAnimation(AnimationType.Lost);
                        setWinAnimation = true;
                    }
                    // Clearing isOut here means no out state carries into the next game.
                    isOut = 0;
                    resetRound = true;
                    break;
            }

            // The previous state is kept so that a key press can be told apart from a held key.
            oldKeyboardState = this.keyboardState;
            keyboardState = Keyboard.GetState();
            
            if (avatarRend != null)
            {
                avatarRend.View = Camera.view;
                avatarRend.Projection = Camera.projection;
                avatarRend.World = this.world;
            }
            
            // rotate is in degrees; CreateRotationY takes radians.
            this.world = Matrix.Identity * Matrix.CreateScale(scale) * Matrix.CreateRotationY(MathHelper.ToRadians(rotate)) * Matrix.CreateTranslation(avatarPosition);
            // When the gamertag differs, playerName is set to null, and the next call copies the
            // gamertag in, so a name change takes two Updates.
            if (gamerIdentity != null)
            {
                if (playerName == null)
                    playerName = gamerIdentity.Gamertag;
                if (gamerIdentity.Gamertag != playerName)
                    playerName = null;
            }

            // Update animation settings

            animationSpeed = new TimeSpan(0, 0, 0, 0, 20);

            // Animations in this set loop. Any other animation ends and is then handed to
            // PlayRandomIdle.
            animationLooping = (animationCurrent == AnimationType.Grab || animationCurrent == AnimationType.Ready1
                || animationCurrent == AnimationType.Ready2 || animationCurrent == AnimationType.Ready3
                || animationCurrent == AnimationType.Ready4 || animationCurrent == AnimationType.idlePlayer1
                || animationCurrent == AnimationType.idlePlayer2 || animationCurrent == AnimationType.idlePlayer3
                || animationCurrent == AnimationType.idlePlayer4 || animationCurrent == AnimationType.Win
                || animationCurrent == AnimationType.Trolled) || animationCurrent == AnimationType.Lost;

            // Advances by a fixed 20 ms per call no matter what elapsedTime is, so playback speed
            // follows the frame rate.
            avatarAnimationList[(int)animationCurrent].Update(animationSpeed, this.animationLooping);

            if (!animationLooping)
            {
                // A non-looping animation is finished when its position reaches its Length.
                if ((avatarAnimationList[(int)animationCurrent].CurrentPosition == avatarAnimationList[(int)animationCurrent].Length))
                {
                    PlayRandomIdle();
                }
            }
            base.Update(elapsedTime);
        }

        public void Draw(float elapsedTime, SpriteBatch spriteBatch)
        {
            // Moves the avatar to its seat once per join; leaving the game re-arms this.
            if (joinedGame && !hasBeenRepositioned)
            {
                repositionPlayer();
                hasBeenRepositioned = true;
            }
            else if (!joinedGame)
                hasBeenRepositioned = false;

            // Before the first Update, Draw does the animation stepping so that the avatar is not
            // frozen.
            if (!updating)
            {
                if (!setTrueAnimation)
                {
                    if (positionNr == 1)
                        PlayAnimation(AnimationType.idlePlayer1);
                    else if (positionNr == 2)
                        PlayAnimation(AnimationType.idlePlayer2);
                    else if (positionNr == 3)
                        PlayAnimation(AnimationType.idlePlayer3);
                    else if (positionNr == 4)
                        PlayAnimation(AnimationType.idlePlayer4);
                }
                setTrueAnimation = true;

                if (avatarRend != null)
                {
                    avatarRend.View = Camera.view;
                    avatarRend.Projection = Camera.projection;
                    avatarRend.World = this.world;
                }

                // Same world build as in Update, needed because Update has not yet run.
                this.world = Matrix.Identity * Matrix.CreateScale(scale) * Matrix.CreateRotationY(MathHelper.ToRadians(rotate)) * Matrix.CreateTranslation(avatarPosition);

                // Update animation settings

                animationSpeed = new TimeSpan(0, 0, 0, 0, 20);

                animationLooping = (animationCurrent == AnimationType.Grab || animationCurrent == AnimationType.Ready1
                    || animationCurrent == AnimationType.Ready2 || animationCurrent == AnimationType.Ready3
                    || animationCurrent == AnimationType.Ready4 || animationCurrent == AnimationType.idlePlayer1
                    || animationCurrent == AnimationType.idlePlayer2 || animationCurrent == AnimationType.idlePlayer3
                    || animationCurrent == AnimationType.idlePlayer4 || animationCurrent == AnimationType.Win
                    || animationCurrent == AnimationType.Trolled) || animationCurrent == AnimationType.Lost;

                avatarAnimationList[(int)animationCurrent].Update(animationSpeed, this.animationLooping);
            }

            // Draw avatar

            if (avatarRend != null)
            {
                // A seat whose renderer has not loaded yet simply draws nothing.
                avatarRend.Draw(avatarAnimationList[(int)animationCurrent]);
            }
        }

        /// <summary>
        /// Loads PlayerObject content.
        /// </summary>
        /// <param name="content">The content manager to use.</param>
        public void LoadContent(ContentManager content)
        {
            // Must run before animations past slot 3 are played, because only this method fills
            // slots 4 to 12.
            if (content == null)
            {
                throw new ArgumentNullException("contentManager");
            }
            else
            {
                // Replaces the constructor's array: slots 0 to 3 hold presets, and 4 to 12 hold
                // clips from the content pipeline.
                avatarAnimationList = new IAvatarAnimation[13];

                for (int i = 0; i <= 3; i++)
                {
                    avatarAnimationList[i] = new AvatarAnimation((AvatarAnimationPreset)(25+i));
                }

                // Walk
                animationData = content.Load<CustomAvatarAnimationData>("AvatarAnimations/Walk");
                // animationData is reused for each clip, and only its fields are copied into the
                // new player.
                avatarAnimationList[4] = new CustomAvatarAnimationPlayer(animationData.Name, animationData.Length,
                    animationData.Keyframes, animationData.ExpressionKeyframes);

                // Grab
                animationData = content.Load<CustomAvatarAnimationData>("AvatarAnimations/avatar_shoot");
                avatarAnimationList[5] = new CustomAvatarAnimationPlayer(animationData.Name, animationData.Length,
                    animationData.Keyframes, animationData.ExpressionKeyframes);

                // Ready1
                animationData = content.Load<CustomAvatarAnimationData>("AvatarAnimations/avatar_cast");
                avatarAnimationList[6] = new CustomAvatarAnimationPlayer(animationData.Name, animationData.Length,
                    animationData.Keyframes, animationData.ExpressionKeyframes);
				
				// Ready2
                animationData = content.Load<CustomAvatarAnimationData>("AvatarAnimations/avatar_cast_defence");
                avatarAnimationList[7] = new CustomAvatarAnimationPlayer(animationData.Name, animationData.Length,
                    animationData.Keyframes, animationData.ExpressionKeyframes);
					
				//idle1
				animationData = content.Load<CustomAvatarAnimationData>("AvatarAnimations/idle1");
                avatarAnimationList[8] = new CustomAvatarAnimationPlayer(animationData.Name, animationData.Length,
                    animationData.Keyframes, animationData.ExpressionKeyframes);
						
				//idle2
				animationData = content.Load<CustomAvatarAnimationData>("AvatarAnimations/idle2");
                avatarAnimationList[9] = new CustomAvatarAnimationPlayer(animationData.Name, animationData.Length,
                    animationData.Keyframes, animationData.ExpressionKeyframes);
						
				//idle3
				animationData = content.Load<CustomAvatarAnimationData>("AvatarAnimations/idle3");
                avatarAnimationList[10] = new CustomAvatarAnimationPlayer(animationData.Name, animationData.Length,
                    animationData.Keyframes, animationData.ExpressionKeyframes);
						
				//idle4
				animationData = content.Load<CustomAvatarAnimationData>("AvatarAnimations/idle4");
                avatarAnimationList[11] = new CustomAvatarAnimationPlayer(animationData.Name, animationData.Length,
                    animationData.Keyframes, animationData.ExpressionKeyframes);

				//noGrab
				animationData = content.Load<CustomAvatarAnimationData>("AvatarAnimations/nograb");
                avatarAnimationList[12] = new CustomAvatarAnimationPlayer(animationData.Name, animationData.Length,
                    animationData.Keyframes, animationData.ExpressionKeyframes);

            }
        }

        /// <summary>
        /// Unloads PlayerObject content.
        /// </summary>
        public static void UnloadContent()
        {
        }

        /// <summary>
        /// Load avatar for Gamer.
        /// </summary>
        public void LoadAvatar(Gamer gamer)
        {
            // Disposes the old renderer first; until the callback runs there is no renderer, and
            // Draw skips the avatar.
            UnloadAvatar();
            AvatarDescription.BeginGetFromGamer(gamer, new AsyncCallback(LoadAvatarDescription), null);
        }

        /// <summary>
        /// Unloads avatar
        /// </summary>
        private void UnloadAvatar()
        {
            if (avatarRend != null)
            {
                avatarRend.Dispose();
                avatarRend = null;
            }
        }

        /// <summary>
        /// Runs when the async avatar request completes; an invalid description falls back to a
        /// random avatar.
        /// </summary>
        private void LoadAvatarDescription(IAsyncResult result)
        {
            avatarInfo = AvatarDescription.EndGetFromGamer(result);

            if (avatarInfo.IsValid)
            {
                avatarRend = new AvatarRenderer(avatarInfo);
                // The World matrix is not set here; Update assigns it on the next call.
                avatarRend.Projection = Camera.projection;
                avatarRend.View = Camera.view;
            }
            else
            {
                LoadRandomAvatar();
            }
        }

        /// <summary>
        /// Loads Random avatar
        /// </summary>
        public void LoadRandomAvatar()
        {
            // Creates the renderer synchronously, so the avatar can be drawn at once.
            UnloadAvatar();
            avatarInfo = AvatarDescription.CreateRandom();
            avatarRend = new AvatarRenderer(avatarInfo);
            avatarRend.Projection = Camera.projection;
        }

        /// <summary>
        /// Called when a non-looping animation has finished.
        /// </summary>
        private void PlayRandomIdle()
        {
        }

        /// <summary>
        /// Sets an AnimationType to be played.
        /// </summary>
        /// <param name="animation"></param>
        private void PlayAnimation(AnimationType animation)
        {
            // Rewinds the clip so that replaying the same animation starts from its beginning.
            avatarAnimationList[(int)animation].CurrentPosition = TimeSpan.Zero;
            animationCurrent = animation;
        }

        /// <summary>
        /// Init a gamer into this playerObject.
        /// </summary>
        /// <param name="gamer"></param>
        public void initiateGamer(Gamer gamer)
        {
            // removeBot clears the seat before the gamer's values are set, so no bot state carries
            // over.
            removeBot();
            joinedGame = true;
            this.gamerIdentity = gamer;
            npc = false;
            containsPlayer = true;
            active = true;
            UnloadAvatar();
            LoadAvatar(this.gamerIdentity);

            // Only local play maps customPlayerIndex to theCurrentControllerIndex; in live play it
            // is left alone.
            if (!GlobalProperties.liveMultiplayer)
                setCurrentCustomPlayerIndex(customPlayerIndex);
        }

        public void initiateGamer(Gamer gamer, PlayerIndex pI)
        {
            removeBot();
            joinedGame = true;
            this.gamerIdentity = gamer;
            npc = false;
            containsPlayer = true;
            active = true;
            UnloadAvatar();
            LoadAvatar(this.gamerIdentity);
            
            // This overload stores the controller before it is mapped, while the one above maps
            // whatever index the seat already held.
            this.customPlayerIndex = pI;

            if (!GlobalProperties.liveMultiplayer)
                setCurrentCustomPlayerIndex(customPlayerIndex);
        }

        /// <summary>
        /// Init a Bot into this PlayerObject.
        /// </summary>
        public void initiateBot()
        {
            // Fills the seat with a random avatar and no gamer. positioned is reset so the seat
            // can be placed again.
            joinedGame = true;
            this.positioned = false;
            gamerIdentity = null;
            npc = true;
            containsPlayer = true;
            active = true;
            UnloadAvatar();
            LoadRandomAvatar();
            // Zero keeps ComparePlayerIndex false for any controller.
            theCurrentControllerIndex = 0;
        }

        /// <summary>
        /// Removes the bot to make room for gamer.
        /// </summary>
        public void removeBot()
        {
            // Empties the seat but keeps the current avatar; the caller loads the next one.
            joinedGame = false;
            this.positioned = false;
            gamerIdentity = null;
            npc = false;
            containsPlayer = false;
            active = false;
        }

        /// <summary>
        /// Reposition the player.
        /// </summary>
        public void repositionPlayer()
        {
            // Fixed seat placement at scale 21. A positionNr outside 1 to 4 only sets positioned.
            if (this.positionNr == 1)
            {
                this.rotate = 155.1f;
                this.avatarPosition = new Vector3(-14f, -23f, 8f);
                this.scale = 21f;
            }
            else if (this.positionNr == 2)
            {
                this.rotate = 192.2f;
                this.avatarPosition = new Vector3(-6.5f, -23f, -4f);
                this.scale = 21f;
            }
            else if (this.positionNr == 3)
            {
                this.rotate = 178.7f;
                this.avatarPosition = new Vector3(4.8f, -23f, -3.1f);
                this.scale = 21f;
            }
            else if (this.positionNr == 4)
            {
                this.rotate = 177.65f;
                this.avatarPosition = new Vector3(14.9f, -23f, 7f);
                this.scale = 21f;
            }
            positioned = true;
        }

        /// <summary>
        /// Destroys the player object.
        /// </summary>
        /// <param name="source">Optional source of destruction.</param>
        /// <param name="cleanupOnly">Marks if only cleanup of references are needed (for level reload etc).</param>
        public override void Die(GameplayObject source, bool cleanupOnly)
        {

            // These resets apply to both cleanup and full death.
            delayToPush = 0;
            isOut = 0;
            goldAmount = 0;
            gameOverPosition = 0;
            winnerPosition = 0;
            
            pushed = false;
            winner = false;
            newRoundBool = false;
            updating = false;
            wonGold = false;
            decreaseOut = false;
            animationLooping = false;
            setWinAnimation = false;
            newGame = false;
            // Makes the next NewRound start fresh.
            resetRound = true;
            setTrueAnimation = false;
            

            // Cleanup keeps the identity and joined state, for example during a reload.
            if (cleanupOnly)
            {
            }
            else
            {
                gamerIdentity = null;
                animationLooping = false;
                containsPlayer = false;
                hasBeenRepositioned = false;
                npc = false;
                joinedGame = false;
                active = false;
                positioned = false;
                // A full death fills the seat with a bot again, so joinedGame and active end up
                // true.
                initiateBot();
            }
        }

        /// <summary>
        /// True only when pI's number equals theCurrentControllerIndex; for example, Two matches
        /// only 2, and a bot's 0 matches nothing.
        /// </summary>
        public bool ComparePlayerIndex(PlayerIndex pI)
        {
            if (pI == PlayerIndex.One)
            {
                if (theCurrentControllerIndex == 1)
                {
                    return true;
                }
            }
            else if (pI == PlayerIndex.Two)
            {
                if (theCurrentControllerIndex == 2)
                {
                    return true;
                }
            }
            else if (pI == PlayerIndex.Three)
            {
                if (theCurrentControllerIndex == 3)
                {
                    return true;
                }
            }
            else if (pI == PlayerIndex.Four)
            {
                if (theCurrentControllerIndex == 4)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Maps PlayerIndex One to Four onto 1 to 4; any other value leaves the index unchanged.
        /// </summary>
        public void setCurrentCustomPlayerIndex(PlayerIndex pI)
        {
            if (pI == PlayerIndex.One)
            {
                theCurrentControllerIndex = 1;
            }
            else if (pI == PlayerIndex.Two)
            {
                theCurrentControllerIndex = 2;
            }
            else if (pI == PlayerIndex.Three)
            {
                theCurrentControllerIndex = 3;
            }
            else if (pI == PlayerIndex.Four)
            {
                theCurrentControllerIndex = 4;
            }
        }

        /// <summary>
        /// Unlike Die, this leaves resetRound false and keeps updating and setTrueAnimation. It
        /// also clears networkplayerPushed and both timers.
        /// </summary>
        public void newGameResetAtt()
        {
            delayToPush = 0;
            goldAmount = 0;
            gameOverPosition = 0;
            winnerPosition = 0;
            isOut = 0;

            newRoundBool = false;
            pushed = false;
            winner = false;
            wonGold = false;
            decreaseOut = false;
            animationLooping = false;
            setWinAnimation = false;
            resetRound = false;
            newGame = false;
            networkplayerPushed = false;

            reactionTime = 0f;
            prizeTime = 0f;
        }
    }
}
