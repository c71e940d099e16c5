/*
 * Declares an abstract base that holds round state as public fields, along with the packet kinds,
 * networking cadence constants and a packet writer and reader. Its only logic is newGame, which
 * clears most per-round counters, timers and per-slot flags. That reset leaves reaction records,
 * winner and exit state, high scorers and network objects as they are.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;

namespace Dice
{
    public abstract class WorldSetup
    {
        #region Enums
        /// <summary>
        /// Members take implicit values 0 through 10 in declaration order, so inserting or
        /// reordering one changes the number of every member after it.
        /// </summary>
        public enum PacketTypes
        {
            PlayerData,
            PlayerObjectData,
            WorldSetup,
            WorldData,
            PlayerObjectInput,
            ShipDeath,
            ShipSpawn,
            GameWon,
            GamePlaySounds,
            HostToLobbyData,
            PlayersToLobbyData,
        }
        #endregion

        #region Fields
        /// <summary>
        /// newGame does not touch these, so they keep their values across rounds. randomTime is one
        /// generator per instance, created with the object.
        /// </summary>
        public float fastestReaction = 1200;
        public float reaktionTime = 1000;
        public System.Random randomTime = new Random();
        public float newRoundTimer = 0;
        /// <summary>
        /// Starts true on a new instance, but newGame sets it false, so a reset object differs from
        /// a freshly built one here.
        /// </summary>
        public bool newRoundEffect = true;
        public bool fuckyouYouSimpleMindedPrick = false;
        public float whaitingForPrizeTime = 0f;
        public float giveGoldTimer = 0f;
        public float goldDrawTime = 0f;

        public int numberOfPlayersThatPushed = 0;
        public int trollOrGold = 0;
        public int giveGoldSound = 0;
        public int gold2BeHandedOut = 0;
        public int timeToShowWinner = 0;
        public int goldCounter = 0;
        public int trollCounter = 0;

        public bool someOnePushed = false;
        public bool givingBotsTime = false;
        public bool giveGold = false;
        public bool weHaveAWinner = false;
        public bool playPushSound = false;
        public bool gameOverTimeToPause = false;

        /// <summary>
        /// Three parallel flag sets, one flag per slot 1 to 4 to match MaximumPlayers; newGame
        /// clears all twelve.
        /// </summary>
        public bool bot1Pushed = false;
        public bool bot2Pushed = false;
        public bool bot3Pushed = false;
        public bool bot4Pushed = false;

        public bool bot1WonGold = false;
        public bool bot2WonGold = false;
        public bool bot3WonGold = false;
        public bool bot4WonGold = false;

        public bool bot1GotTrolled = false;
        public bool bot2GotTrolled = false;
        public bool bot3GotTrolled = false;
        public bool bot4GotTrolled = false;

        public bool someOnePressedFlash = false;
        public bool showReaction = false;
        public bool isHitterNpc = false;
        public bool newHitter = false;
        public bool active = false;

        public string hittersGamertag = "";
        public string recordGamer;

        public Texture2D chatAbleTexture;
        public Texture2D chatMuteTexture;
        public Texture2D chatTalkingTexture;
        public Texture2D readyTexture;

        private bool initialized = false;
        public SpriteFont PlayerFont { get { return playerFont; } }
        public SpriteFont playerFont;
        public SpriteFont nameFont;
        public NetworkSession networkSession;

        public bool Initialized
        {
            get { return initialized; }
            set { initialized = value; }
        }

        
        private bool gameWon = false;
        public bool GameWon { get { return gameWon; } set { gameWon = value; } }

        /// <summary>
        /// Starts at -1, outside the 0 to 3 range of player slots. newGame leaves it and GameWon
        /// unchanged.
        /// </summary>
        private int winnerIndex = -1;
        public int WinnerIndex { get { return winnerIndex; } set { winnerIndex = value; } }

        private bool gameExited = false;
        public bool GameExited { get { return gameExited; } set { gameExited = value; } }

        /// <summary>
        /// The list is created once and the property returns that same instance, so callers add to
        /// and clear it directly. newGame does not empty it.
        /// </summary>
        private List<int> highScorers = new List<int>();
        public List<int> HighScorers { get { return highScorers; } }
        #endregion

        /// <summary>
        /// Leaves the reaction-time fields, randomTime, active, recordGamer, gameWon, winnerIndex,
        /// gameExited, highScorers, initialized, textures, fonts, the session and the packet
        /// counters as they are.
        /// </summary>
        public void newGame()
        {
            this.newRoundTimer = 0;
            this.whaitingForPrizeTime = 0;
            this.giveGoldTimer = 0;
            this.goldDrawTime = 0;

            this.numberOfPlayersThatPushed = 0;
            this.trollOrGold = 0;
            this.giveGoldSound = 0;
            this.gold2BeHandedOut = 0;
            this.timeToShowWinner = 0;
            this.goldCounter = 0;
            this.trollCounter = 0;

            this.someOnePushed = false;
            this.givingBotsTime = false;
            this.giveGold = false;
            this.weHaveAWinner = false;
            this.newRoundEffect = false;
            this.fuckyouYouSimpleMindedPrick = false;
            this.playPushSound = false;
            this.gameOverTimeToPause = false;
            this.bot1Pushed = false;
            this.bot2Pushed = false;
            this.bot3Pushed = false;
            this.bot4Pushed = false;

            this.bot1WonGold = false;
            this.bot2WonGold = false;
            this.bot3WonGold = false;
            this.bot4WonGold = false;

            this.bot1GotTrolled = false;
            this.bot2GotTrolled = false;
            this.bot3GotTrolled = false;
            this.bot4GotTrolled = false;

            this.someOnePressedFlash = false;
            this.showReaction = false;
            this.isHitterNpc = false;
            this.newHitter = false;
            this.hittersGamertag = "";
        }

        #region The Constant Value Of The Game

        public const int MaximumPlayers = 4;

        public const int winningScore = 100;

        #endregion
        #region Variables For Networking

        /// <summary>
        /// Each counter is instance state paired with a constant, and newGame does not reset either
        /// counter.
        /// </summary>
        public const int updatesBetweenWorldDataSend = 3;
        public int updatesSinceWorldDataSend = 0;
        public const int updatesBetweenStatusPackets = 1;
        public int updatesSinceStatusPacket = 0;

        #endregion
        #region Reader And Writer

        /// <summary>
        /// Created with the object; newGame does not replace them.
        /// </summary>
        public PacketWriter packetWriter = new PacketWriter();
        public PacketReader packetReader = new PacketReader();

        #endregion
    }
}
