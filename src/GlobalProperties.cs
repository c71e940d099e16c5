/*
 * Keeps the game's shared state in static fields that any part of the program reads and writes,
 * and provides helpers built on that state. Initialize must run first: it stores the screen size,
 * creates the random generator, loads two fonts and places twelve dice from screen percentages.
 * ResetGame and newGame clear round and session state between games, and ResetGame also returns
 * GameManager to the menu. positionAvatars and unPositionPlayer claim and free entries of
 * seatList. Controller rumble runs through VibrateController, which arms a timer, and
 * UpdateVibration, which advances it, while checkRecord tracks the best reaction time and
 * UpdatePresence publishes Live presence for local gamers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;
using EasyStorage; 

namespace Dice
{
    /// <summary>
    /// Holds global properties needed to be shared.
    /// </summary>
    static class GlobalProperties
    {
        #region Global variables

        #region Game
        public static GameTime sharedGameTime;
        /// <summary>
        /// Screen size in pixels. All the percentage and scale helpers below divide it, so
        /// Initialize must set it before any of them run.
        /// </summary>
        public static Vector2 ScreenSize;
        /// <summary>
        /// ScreenX and ScreenY are separate copies passed to Initialize. getScreenWidth and
        /// getScreenHeight return these, not ScreenSize.
        /// </summary>
        public static int ScreenX;
        public static int ScreenY;

        /// <summary>
        /// Starts at 1 and ResetGame puts it back to 1, while newGame leaves it as it is.
        /// </summary>
        public static int difficulty = 1;
        #endregion

        #region Players
        public static int trollOrGold;
        /// <summary>
        /// Of these four delays, only bot4DelayToPush is set here, by setAiSkills. ResetGame and
        /// newGame zero all four.
        /// </summary>
        public static int bot1DelayToPush;
        public static int bot2DelayToPush;
        public static int bot3DelayToPush;
        public static int bot4DelayToPush;
        public static int nrOfDices;

        public static int player1Gold;
        public static int player2Gold;
        public static int player3Gold;
        public static int player4Gold;

        public static int player1GOPosition;
        public static int player2GOPosition;
        public static int player3GOPosition;
        public static int player4GOPosition;

        public static int numberOfBots;

        public static int bot1Gold;
        public static int bot2Gold;
        public static int bot3Gold;
        public static int bot4Gold;

        public static int numberOfPlayersInGame;
        
        public static int nrGamerJoined;
        public static int opponentNr;

        public static int diceNr1Result;
        public static int diceNr2Result;
        public static int diceNr3Result;
        public static int diceNr4Result;
        public static int diceNr5Result;
        public static int diceNr6Result;
        public static int diceNr7Result;
        public static int diceNr8Result;
        public static int diceNr9Result;
        public static int diceNr10Result;
        public static int diceNr11Result;
        public static int diceNr12Result;
        public static int extraDiceResult;

        public static float gameTimeMilliseconds;
        /// <summary>
        /// Best reaction time in milliseconds, where lower is better. Initialize starts it at 700,
        /// and checkRecord only ever replaces it with a smaller value.
        /// </summary>
        public static float record;

        /// <summary>
        /// Milliseconds since the pad's last VibrateController call. UpdateVibration rumbles while
        /// a value is at most 200, so starting at 600 keeps every pad still until it is first
        /// armed.
        /// </summary>
        public static float controller1 = 600;
        public static float controller2 = 600;
        public static float controller3 = 600;
        public static float controller4 = 600;

        public static float playerOneReactionTime;
     	public static float playerTwoReactionTime;

        public static bool gameOverTimeToPause;
        public static bool gamePaused;
        public static bool player1Loser;
        public static bool player2Loser;
        public static bool player3Loser;
        public static bool player4Loser;
        public static bool seat1Taken;
        public static bool seat2Taken;
        public static bool seat3Taken;
        public static bool seat4Taken;
        public static bool bot1Pushed;
        public static bool bot2Pushed;
        public static bool bot3Pushed;
        public static bool bot4Pushed;

        public static bool singlePlayer;
        public static bool localMultiplayer;
        public static bool liveMultiplayer;
        public static bool bot1WonGold;
        public static bool bot2WonGold;
        public static bool bot3WonGold;
        public static bool bot4WonGold;

        public static bool alrightToJoin;
        public static bool joinedTheGame;
        public static bool startTheGame;
        public static bool removeScreen;
        public static bool lobby;
        public static bool vibrating;
        /// <summary>
        /// Set by checkRecord to tell whether the most recent checked time beat the record.
        /// </summary>
        public static bool newRecord;
        public static bool backToLobby;
        public static bool showUI;
        public static bool lobbySpritesOk;
        public static bool disconnected;
        public static bool trialTimeUp;
        public static bool showTotalResult;
        public static bool playerOneWonGold;
        public static bool playerTwoWonGold;
        #endregion

        #region Network
        public static Gamer joinedGamer1;
        public static Gamer joinedGamer2;
        public static Gamer joinedGamer3;
        public static Gamer joinedGamer4;

        /// <summary>
        /// Presence modes made by casting integers. UpdatePresence chooses among these three from
        /// the lobby flag and the host state.
        /// </summary>
        private const GamerPresenceMode LobbyHostPresence = (GamerPresenceMode)42;
        private const GamerPresenceMode LobbyGuestPresence = (GamerPresenceMode)43;
        private const GamerPresenceMode PlayingPresence = (GamerPresenceMode)45;
        #endregion

        #region Help variables
        /// <summary>
        /// The reset, seating and out-count helpers walk these lists in order, so the order of
        /// seatList decides which seat a player gets.
        /// </summary>
        public static List<PlayerData> playerList = new List<PlayerData>();
        public static List<Seat> seatList = new List<Seat>();
        public static List<Gamer> networkGamersList = new List<Gamer>();
        /// <summary>
        /// Created in Initialize. rollSpecialDice uses it, so no dice can be rolled before
        /// Initialize has run.
        /// </summary>
        public static Random random;
        public static string recordHolder;
        public static string currentRecordGamerTag;
        #endregion

        #region Other objects
        public static SpriteFont nameFont;
        public static SpriteFont lessThickFont;
        public static bool showDices;
        public static Game game;
        public static Thread workerThread;
        #endregion

        #region GameObject
        public static PawnGame pawnGame;
        #endregion

        #region UI thingies
        public static Vector2 dice1Pos;
        public static Vector2 dice2Pos;
        public static Vector2 dice3Pos;
        public static Vector2 dice4Pos;
        public static Vector2 dice5Pos;
        public static Vector2 dice6Pos;
        public static Vector2 dice7Pos;
        public static Vector2 dice8Pos;
        public static Vector2 dice9Pos;
        public static Vector2 dice10Pos;
        public static Vector2 dice11Pos;
        public static Vector2 dice12Pos;
        /// <summary>
        /// A float total shown for the dice. resetDicesResult clears it together with the
        /// individual results.
        /// </summary>
        public static float dicesTotalResult;
        /// <summary>
        /// Both values are percentages. adjustWidth shifts every dice column right by 2 percent of
        /// the width, and specialHeight puts the dice row at 85 percent of the height.
        /// </summary>
        public static float adjustWidth = 2f;
        public static float specialHeight = 85f;
        #endregion

        #endregion
        #region Functions
        public static void LoadSomeStuff()
        {
        }

        public static void Initialize(Vector2 screenSize, int x, int y, ContentManager content, Game game1)
        {
            game = game1;

            // Default variables
            recordHolder = "0.700";
            currentRecordGamerTag = "SantaClaus";
            record = 700;

            // ScreenSize has to be assigned before the dice positions below, because the
            // percentage helpers read it.
            ScreenSize = screenSize;
            ScreenX = x;
            ScreenY = y;
            random = new Random();

            nameFont = content.Load<SpriteFont>("Fonts/AvatargoldgrabFont3");
            lessThickFont = content.Load<SpriteFont>("Fonts/AvatargoldgrabFont2");

            // The four joinedGamer fields are appended as they are at this moment. Only the
            // references are copied, so later assignments to joinedGamer1 to joinedGamer4 do not
            // change these entries, and each further call to Initialize appends four more.
            networkGamersList.Add(joinedGamer1);
            networkGamersList.Add(joinedGamer2);
            networkGamersList.Add(joinedGamer3);
            networkGamersList.Add(joinedGamer4);

            // Dice sit in one row, 5 percent apart from 22 to 77 percent of the width, all at the
            // same height. On a 1280 by 720 screen dice1 lands at 12.8 * 22 = 281.6, 7.2 * 85 =
            // 612, and dice12 at 12.8 * 77 = 985.6.
            dice1Pos = new Vector2(getOneWidthPercentage(20 + adjustWidth), getOneHeightPercentage(specialHeight, false));
            dice2Pos = new Vector2(getOneWidthPercentage(25 + adjustWidth), getOneHeightPercentage(specialHeight, false));
            dice3Pos = new Vector2(getOneWidthPercentage(30 + adjustWidth), getOneHeightPercentage(specialHeight, false));
            dice4Pos = new Vector2(getOneWidthPercentage(35 + adjustWidth), getOneHeightPercentage(specialHeight, false));
            dice5Pos = new Vector2(getOneWidthPercentage(40 + adjustWidth), getOneHeightPercentage(specialHeight, false));
            dice6Pos = new Vector2(getOneWidthPercentage(45 + adjustWidth), getOneHeightPercentage(specialHeight, false));
            dice7Pos = new Vector2(getOneWidthPercentage(50 + adjustWidth), getOneHeightPercentage(specialHeight, false));
            dice8Pos = new Vector2(getOneWidthPercentage(55 + adjustWidth), getOneHeightPercentage(specialHeight, false));
            dice9Pos = new Vector2(getOneWidthPercentage(60 + adjustWidth), getOneHeightPercentage(specialHeight, false));
            dice10Pos = new Vector2(getOneWidthPercentage(65 + adjustWidth), getOneHeightPercentage(specialHeight, false));
            dice11Pos = new Vector2(getOneWidthPercentage(70 + adjustWidth), getOneHeightPercentage(specialHeight, false));
            dice12Pos = new Vector2(getOneWidthPercentage(75 + adjustWidth), getOneHeightPercentage(specialHeight, false));

        }

        /// <summary>
        /// Clears all twelve numbered dice results, the extra dice result and the shown total
        /// together.
        /// </summary>
        public static void resetDicesResult()
        {
            diceNr1Result = 0;
            diceNr2Result = 0;
            diceNr3Result = 0;
            diceNr4Result = 0;
            diceNr5Result = 0;
            diceNr6Result = 0;
            diceNr7Result = 0;
            diceNr8Result = 0;
            diceNr9Result = 0;
            diceNr10Result = 0;
            diceNr11Result = 0;
            diceNr12Result = 0;
            extraDiceResult = 0;
            dicesTotalResult = 0;
        }

        /// <summary>
        /// Converts a percentage of the screen width to pixels as ScreenSize.X / 100 * times, using
        /// the same formula below and above 700 wide. For example, 1280 wide with times 50 gives
        /// 640, and values outside 0 to 100 land off screen.
        /// </summary>
        public static float getOneWidthPercentage(float times)
        {
            if (ScreenSize.X < 700)
            {
                return ScreenSize.X / 100 * times;
            }
            else
                return ScreenSize.X / 100 * times;
        }

        /// <summary>
        /// Converts a percentage of the screen height to pixels. Screens under 700 wide first
        /// shrink the percentage to three quarters and, unless relativ is true, add a 50 pixel
        /// offset: on 640 by 480 with times 85 that is 63.75 percent, 4.8 * 63.75 = 306, plus 50 =
        /// 356. Wider screens use the plain percentage, so 1080 high with times 85 gives 918.
        /// </summary>
        public static float getOneHeightPercentage(float times, bool relativ)
        {
            if (ScreenSize.X < 700)
            {
                times = (times / 4) * 3;

                if(!relativ)
                    return (ScreenSize.Y) / 100 * times + 50;
                else
                    return (ScreenSize.Y) / 100 * times;
            }
            else
                return ScreenSize.Y / 100 * times;
        }

        /// <summary>
        /// Figures out which way to scale the sprites
        /// </summary>
        /// <returns></returns>
        public static float getSize()
        {
            // The scale is the mean of the width and height ratios against 1920 by 1080. A full HD
            // screen gives 1, and 1280 by 720 gives 0.6667 on both axes.
            float widthXsmall = ScreenSize.X / 1920;
            float heightYsmall = ScreenSize.Y / 1080;

            if (ScreenSize.X < 700)
            {
                // Below 700 wide the height ratio is lowered by 110/990, about 0.111. For 640 by
                // 480 that is 0.444 - 0.111 = 0.333, which matches the width ratio, so the scale
                // is 0.333.
                heightYsmall = heightYsmall - (110f / 990f);
                return (widthXsmall + heightYsmall) / 2;
            }
            else
                return (widthXsmall + heightYsmall) / 2;
        }

        /// <summary>
        /// Returns the integer ScreenX given to Initialize, widened to float. It does not depend on
        /// ScreenSize.
        /// </summary>
        public static float getScreenWidth()
        {
            return ScreenX;
        }

        public static float getScreenHeight()
        {
            return ScreenY;
        }

        /// <summary>
        /// Makes it possible to roll the special dices
        /// </summary>
        /// <param name="type"></param>
        /// <param name="special"></param>
        /// <returns></returns>
        public static int rollSpecialDice(string type, bool special)
        {
            // Stays 0 when type matches none of the cases, so an unknown name yields 0 instead of
            // an error.
            int rollResult = 0;

            switch (type)
            {
                case "2sided":
                    // Random.Next excludes its upper bound, so each case yields 1 through the
                    // number of sides, such as 1 to 6 for "6sided".
                    rollResult = random.Next(1, 3);
                    break;
                case "4sided":
                    rollResult = random.Next(1, 5);
                    break;
                case "6sided":
                    rollResult = random.Next(1, 7);
                    break;
                case "8sided":
                    rollResult = random.Next(1, 9);
                    break;
                case "10sided":
                    rollResult = random.Next(1, 11);
                    break;
                case "12sided":
                    rollResult = random.Next(1, 13);
                    break;
                case "20sided":
                    rollResult = random.Next(1, 21);
                    break;
                case "100sided":

                    if (special)
                    {
                        // With special set this gives 1 to 99, since the bound of 100 is excluded.
                        rollResult = random.Next(1, 100);
                    }
                    else
                    {
                        // Without special it rolls 1 to 10 and multiplies by 10, giving only tens
                        // from 10 to 100, so a roll of 7 becomes 70.
                        rollResult = random.Next(1, 11);
                        rollResult = rollResult * 10;
                    }

                    break;
            }

            return rollResult;
        }

        /// <summary>
        /// Returns the game to the menu after a round or a session. Every call first clears gold,
        /// gold positions, loser, bot and pause state, restores difficulty to 1, sets lobby and
        /// backToLobby, and moves GameManager to Menu with NewRound. Types 1, 2 and 4 then call
        /// Die(null, false) on each player, clear lobby, backToLobby, the game mode flags, the
        /// joined gamers and the seat counters, and raise removeScreen. Types 1 and 2 also start
        /// the menu song, while type 4 does not. Type 3 only calls Die(null, true) and plays the
        /// song, and any other value gets just the shared reset.
        /// </summary>
        public static void ResetGame(int type)
        {
            // Gold positions
            trollOrGold       = 0;
            difficulty        = 1;

            // Gold for players
            player1Gold       = 0;
            player2Gold       = 0;
            player3Gold       = 0;
            player4Gold       = 0;

            // Gold objects pos
            player1GOPosition = 0;
            player2GOPosition = 0;
            player3GOPosition = 0;
            player4GOPosition = 0;

            // Game checks
            gameOverTimeToPause = false;
            gamePaused = false;
            player1Loser = false;
            player2Loser = false;
            player3Loser = false;
            player4Loser = false;

            // Pussermongos stuff
            bot1DelayToPush = 0;
            bot2DelayToPush = 0;
            bot3DelayToPush = 0;
            bot4DelayToPush = 0;

            // Pussermongos gold
            bot1Gold = 0;
            bot2Gold = 0;
            bot3Gold = 0;
            bot4Gold = 0;

            // Pussermongos pushed
            bot1Pushed = false;
            bot2Pushed = false;
            bot3Pushed = false;
            bot4Pushed = false;

            // Gold winners
            bot1WonGold = false;
            bot2WonGold = false;
            bot3WonGold = false;
            bot4WonGold = false;

            // Booleans
            vibrating = false;
            startTheGame = false;

            // Lobby (Start screen)
            lobby = true;
            backToLobby = true;

            // Both states are set for every type, including values outside 1 to 4.
            GameManager.gameState = GameManager.GameState.Menu;
            GameManager.sceneState = GameManager.SceneState.NewRound;

            #region type == 1
            if (type == 1)// Reset to Start screen from pause menu
            {
                // Killing all
                foreach (PlayerData player in playerList)
                {
                    // Players are killed before the mode and seat flags below are cleared.
                    // playerList itself is not emptied.
                    player.PlayerObject.Die(null, false);
                }
                // Overrides the true set above, so after this branch lobby and backToLobby both
                // end false.
                backToLobby = false;

                // Removing screen objekcts
                removeScreen = true;

                // Game and network etc...
                liveMultiplayer = false;
                localMultiplayer = false;
                singlePlayer = false;
                lobby = false;

                // Network
                joinedGamer1 = null;
                joinedGamer2 = null;
                joinedGamer3 = null;
                joinedGamer4 = null;

                // Multiplayer setup
                seat1Taken = false;
                seat2Taken = false;
                seat3Taken = false;
                seat4Taken = false;
                numberOfPlayersInGame = 0;
                nrGamerJoined = 0;
                alrightToJoin = false;
                joinedTheGame = false;
                numberOfBots = 0;

                // Sound
                Audio.PlayMusic("menuSong");
            }
            #endregion
            #region type == 2
            else if (type == 2)// Back to start screen
            {

                // Clears the same state as type 1, except that the menu song starts before the
                // network fields are cleared instead of after them.
                foreach (PlayerData player in playerList)
                {
                    player.PlayerObject.Die(null, false);
                }

                backToLobby = false;
                removeScreen = true;

                liveMultiplayer = false;
                localMultiplayer = false;
                singlePlayer = false;
                lobby = false;
                Audio.PlayMusic("menuSong");

                // Network
                joinedGamer1 = null;
                joinedGamer2 = null;
                joinedGamer3 = null;
                joinedGamer4 = null;

                // Multiplayer
                seat1Taken = false;
                seat2Taken = false;
                seat3Taken = false;
                seat4Taken = false;
                numberOfPlayersInGame = 0;
                nrGamerJoined = 0;
                alrightToJoin = false;
                joinedTheGame = false;
                numberOfBots = 0;
            }
            #endregion
            #region type == 3
            else if (type == 3)
            {
                // To Show all spinning avatars etc. (Called every round)
                Audio.PlayMusic("menuSong");

                // Die receives true here rather than false, and lobby and backToLobby stay true
                // from the shared reset.
                foreach (PlayerData player in playerList)
                {
                    player.PlayerObject.Die(null, true);
                }
            }
            #endregion
            #region type == 4
            else if (type == 4) // Reset to Start screen from pause menu
            {
                // Killing all
                foreach (PlayerData player in playerList)
                {
                    // Performs the same clearing as type 1 but does not start the menu song.
                    player.PlayerObject.Die(null, false);
                }
                backToLobby = false;

                // Removing screen objekcts
                removeScreen = true;

                // Game and network etc...
                liveMultiplayer = false;
                localMultiplayer = false;
                singlePlayer = false;
                lobby = false;

                // Network
                joinedGamer1 = null;
                joinedGamer2 = null;
                joinedGamer3 = null;
                joinedGamer4 = null;

                // Multiplayer setup
                seat1Taken = false;
                seat2Taken = false;
                seat3Taken = false;
                seat4Taken = false;
                numberOfPlayersInGame = 0;
                nrGamerJoined = 0;
                alrightToJoin = false;
                joinedTheGame = false;
                numberOfBots = 0;
            }

            #endregion

        }

        /// <summary>
        /// Resets and start a new game
        /// </summary>
        public static void newGame()
        {
            #region Variables
            // Pussermongos stuff
            bot1DelayToPush = 0;
            bot2DelayToPush = 0;
            bot3DelayToPush = 0;
            bot4DelayToPush = 0;

            // Pussermongos gold
            bot1Gold = 0;
            bot2Gold = 0;
            bot3Gold = 0;
            bot4Gold = 0;

            // Gold objects pos
            player1GOPosition = 0;
            player2GOPosition = 0;
            player3GOPosition = 0;
            player4GOPosition = 0;

            // Gold positions
            trollOrGold       = 0;

            // Gold for players
            player1Gold       = 0;
            player2Gold       = 0;
            player3Gold       = 0;
            player4Gold       = 0;

            // Game checks
            gameOverTimeToPause = false;
            gamePaused         = false;
            player1Loser       = false;
            player2Loser       = false;
            player3Loser       = false;
            player4Loser       = false;

            // Pussermongos pushed
            bot1Pushed = false;
            bot2Pushed = false;
            bot3Pushed = false;
            bot4Pushed = false;

            // Gold winners
            bot1WonGold = false;
            bot2WonGold = false;
            bot3WonGold = false;
            bot4WonGold = false;
            #endregion

            // Game 
            WorldManager.world.newGame();
            GameManager.gameState = GameManager.GameState.GameRunning;
            GameManager.sceneState = GameManager.SceneState.NewRound;

            // UI
            UserInterface.HideUI();
            showUI = false;

            // Set starting frame animation
            EffectManager.WhiteFrame.alphaLevel = 1f;
            EffectManager.WhiteFrame.active = true;

            // player
            foreach (PlayerData player in playerList)
                player.PlayerObject.newGameResetAtt();
        }

        /// <summary>
        /// Position the avatars at multiplayer mode
        /// </summary>
        /// <param name="player"></param>
        public static void positionAvatars(PlayerObject player)
        {
            #region Multiplayer seats positions
            // Takes the first free seat in seatList order, and the positioned flag stops the loop
            // from seating the same player twice. With seats 1 and 2 taken and seats 3 and 4 free,
            // the player gets seat 3's position, scale, rotation and number, and seat 4 stays
            // free. If every seat is taken, or the player is already positioned, nothing changes.
            foreach (Seat seat in seatList)
            {
                if (seat.taken == false && player.positioned == false)
                {
                    player.avatarPosition = seat.position;
                    player.scale = seat.scale;
                    player.rotate = seat.rotate;
                    player.positionNr = seat.number;
                    player.positioned = true;
                    seat.taken = true;
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Sets the player not positioned and the seat not taken.
        /// </summary>
        /// <param name="player"></param>
        public static void unPositionPlayer(PlayerObject player)
        {
            #region Multiplayer seats positions
            // Frees every seat whose number equals player.positionNr and clears positioned; if no
            // seat matches, both stay as they were. positionNr itself is not changed, and
            // positionAvatars overwrites it at the next seating.
            foreach (Seat seat in seatList)
            {
                if (seat.number == player.positionNr)
                {
                    player.positioned = false;
                    seat.taken = false;
                }
            }
            #endregion
        }

        /// <summary>
        /// Resets the bots so that they can roll a big dice again
        /// </summary>
        public static void resetBots()
        {
            // Only the pushed flags are cleared. Bot gold, delays and WonGold flags keep their
            // values.
            bot1Pushed = false;
            bot2Pushed = false;
            bot3Pushed = false;
            bot4Pushed = false;
        }

        /// <summary>
        /// Resizes the size of the gamertag
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string getGamerTag(string text)
        {
            // Keeps at most the first five characters, so "Player42" becomes "Playe", while names
            // of five characters or fewer come back unchanged. A null text throws at the Length
            // check.
            if (text.Length > 5)
            {
                return text.Remove(5, (text.Length - 5));
            }
            else
                return text;
        }

        /// <summary>
        /// Starts the vibration
        /// </summary>
        /// <param name="playerindex"></param>
        public static void VibrateController(PlayerIndex playerindex)
        {
            // Arms a pad by zeroing its counter, which gives a rumble of about 200 milliseconds
            // once UpdateVibration runs. Any other PlayerIndex value does nothing.
            switch (playerindex)
            {
                case PlayerIndex.One:
                    controller1 = 0;
                    break;
                case PlayerIndex.Two:
                    controller2 = 0;
                    break;
                case PlayerIndex.Three:
                    controller3 = 0;
                    break;
                case PlayerIndex.Four:
                    controller4 = 0;
                    break;
            }
        }

        /// <summary>
        /// Updates the vibration
        /// </summary>
        /// <param name="gameTime"></param>
        public static void UpdateVibration(GameTime gameTime)
        {
            // All four counters advance by the frame's elapsed milliseconds, whether or not their
            // pad is armed. At 16 ms a frame, an armed pad reaches 208 after 13 updates and stops.
            controller1 += gameTime.ElapsedGameTime.Milliseconds;
            controller2 += gameTime.ElapsedGameTime.Milliseconds;
            controller3 += gameTime.ElapsedGameTime.Milliseconds;
            controller4 += gameTime.ElapsedGameTime.Milliseconds;
           
            // SetVibration is sent to all four pads on every call: full strength on both motors
            // while the counter is 200 or less, and off above that. A pad therefore stops only
            // through a later call to this method.
            if (controller1 > 200)
                GamePad.SetVibration(PlayerIndex.One, 0, 0);
            else
                GamePad.SetVibration(PlayerIndex.One, 1, 1);

            if (controller2 > 200)
                GamePad.SetVibration(PlayerIndex.Two, 0, 0);
            else
                GamePad.SetVibration(PlayerIndex.Two, 1, 1);

            if (controller3 > 200)
                GamePad.SetVibration(PlayerIndex.Three, 0, 0);
            else
                GamePad.SetVibration(PlayerIndex.Three, 1, 1);

            if (controller4 > 200)
                GamePad.SetVibration(PlayerIndex.Four, 0, 0);
            else
                GamePad.SetVibration(PlayerIndex.Four, 1, 1);
        }

        /// <summary>
        /// Checks if everyone else is out (So then the summoned one wins)
        /// </summary>
        /// <param name="positionNr"></param>
        /// <returns></returns>
        public static bool everyoneElseIsOut(int positionNr)
        {
            // Counts players other than the one at positionNr whose isOut is above zero, and
            // returns true only when more than two are out. With four players that means all three
            // others: three out gives 3 and true, while two out gives false.
            int amountOut = 0;
            foreach (PlayerData player in playerList)
            {
                
                if (player.PlayerObject.isOut > 0 && player.PlayerObject.positionNr != positionNr)
                    amountOut++;
            }

            if (amountOut > 2)
                return true;
            else
                return false;
        }

        public static void setGameType(string gameType)
        {
            #region Make it possible to set game type from lobby
            // Sets exactly one of the three mode flags, and any other string leaves all three
            // unchanged.
            switch (gameType)
            {
                case "singlePlayer":
                    localMultiplayer = false;
                    liveMultiplayer = false;
                    singlePlayer = true;
                    break;
                case "localGame":
                    localMultiplayer = true;
                    liveMultiplayer = false;
                    singlePlayer = false;
                    break;
                case "liveGame":
                    localMultiplayer = false;
                    liveMultiplayer = true;
                    singlePlayer = false;
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Sets the levels of the pussermongos
        /// </summary>
        public static void setAiSkills()
        {
            // Each step of opponentNr from 0 to 6 lowers bot4DelayToPush by 50, from 450 down to
            // 150, and values outside that range keep the previous delay. Only the fourth bot's
            // delay is set here.
            switch (opponentNr)
            {
                case 0:
                    // Very easy
                    bot4DelayToPush = 450;
                    break;
                case 1:
                    // Die and reborn
                    bot4DelayToPush = 400;
                    break;
                case 2:
                    // Easy
                    bot4DelayToPush = 350;
                    break;
                case 3:
                    // Medium
                    bot4DelayToPush = 300;
                    break;
                case 4:
                    // Hard
                    bot4DelayToPush = 250;
                    break;
                case 5:
                    // Implacable
                    bot4DelayToPush = 200;
                    break;
                case 6:
                    // Very hard
                    bot4DelayToPush = 150;
                    break;
            }
        }

        /// <summary>
        /// Checks if the player got a new high score
        /// </summary>
        /// <param name="value"></param>
        /// <param name="gamerTag"></param>
        public static void checkRecord(float value, string gamerTag)
        {
            // A smaller value counts as better, since this is a reaction time. The starting record
            // of 700 is the 0.700 shown before anyone beats it.
            if (value < record)
            {
                // The display text is "0." followed by the value, so a time of 512 shows as
                // "0.512". A value equal to the record does not count, and the else branch clears
                // newRecord so the flag reflects only the latest check.
                recordHolder  = "0." + value;
                currentRecordGamerTag = gamerTag;
                newRecord = true;
                record        = value;
            }
            else
                newRecord = false;
        }

        /// <summary>
        /// Same as before but it does not flag a new record.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="gamerTag"></param>
        public static void checkRecordNoPrint(float value, string gamerTag)
        {
            // Updates the same record fields as checkRecord but never touches newRecord, so a flag
            // left by an earlier checkRecord stays as it was.
            if (value < record)
            {
                recordHolder = "0." + value;
                currentRecordGamerTag = gamerTag;
                record = value;
            }
        }

        /// <summary>
        /// Sets the main gameobject for later use
        /// </summary>
        /// <param name="av"></param>
        public static void setGameObject(PawnGame av)
        {
            pawnGame = av;
        }
        
        /// <summary>
        /// Testing purpose only
        /// </summary>
        public static void testPlayer()
        {
            foreach(PlayerData player in playerList)
            {
                if (player.PlayerObject.gamerIdentity != null)
                {
                }
            }
        }

        /// <summary>
        /// Rich presence feature.
        /// Displays information about the type of game you are playing on your friends list.
        /// </summary>
        /// <param name="networkSession"></param>
        public static void UpdatePresence(NetworkSession networkSession)
        {
            // When the session is null, no presence is published.
            if (networkSession != null)
            {
                // Loop over the local gamers.
                foreach (LocalNetworkGamer localGamer in networkSession.LocalGamers)
                {
                    SignedInGamer signedInGamer = localGamer.SignedInGamer;

                    // Gamers not signed in to Live keep whatever presence they already had.
                    if (signedInGamer.IsSignedInToLive)
                    {
                        // If we are in the lobby, display different text if we are the host versus just another player.
                        if (GlobalProperties.lobby)
                        {
                            // In the lobby, the mode depends on whether this machine hosts the
                            // session. Outside the lobby, every signed-in local gamer gets the
                            // playing mode.
                            if (networkSession.IsHost)
                            {
                                // Host
                                signedInGamer.Presence.PresenceMode = LobbyHostPresence;
                            }
                            else
                            {
                                // Other
                                signedInGamer.Presence.PresenceMode = LobbyGuestPresence;
                            }
                        }
                        else
                        {
                            // Playing game
                            signedInGamer.Presence.PresenceMode = PlayingPresence;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
