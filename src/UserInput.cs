/*
 * Keeps keyboard and gamepad snapshots for four player slots so that game code can ask whether a
 * key or button was newly pressed, held, or moved. Initialize allocates the per-slot arrays, and
 * it must run before anything else. Update is then called once per frame: it moves each slot's
 * current state into the last-state array and polls again. The press checks compare those two
 * arrays, and the menu helpers combine several keys and buttons. A null controlling player scans
 * players One to Four in order and reports the first match through the out value. A second,
 * separate set of snapshot fields is refreshed by HandleInputOld and HandleInput and serves
 * checkInputs, checkSticksX and checkSticksY.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Dice
{
    static class UserInput
    {
        #region Initialization

        /// <summary>
        /// Initialize the input system.
        /// </summary>
        public static void Initialize()
        {
            // Every array gets MaxInputs entries, so MaxInputs must be set before this call and
            // stay at least 4, because the any-player branches and isAnyButtonDown index slots 0
            // to 3 directly. Calling it again clears all snapshots and connection flags. A key
            // held across the call then counts as a new press on the next Update.
            CurrentKeyboardStates = new KeyboardState[MaxInputs];
            CurrentGamePadStates = new GamePadState[MaxInputs];

            LastKeyboardStates = new KeyboardState[MaxInputs];
            LastGamePadStates = new GamePadState[MaxInputs];

            GamePadWasConnected = new bool[MaxInputs];
        }

        #endregion

        #region Update and Draw

        /// <summary>
        /// Only Initialize and Update read it. It is a plain static field, so growing it after
        /// Initialize would make Update index past the existing arrays.
        /// </summary>
        public static int MaxInputs = 4;

        /// <summary>
        /// Second snapshot set: one keyboard state read without a player index, plus one pad state
        /// per player. HandleInputOld shifts these fields and HandleInput refreshes them. Only
        /// checkInputs, checkSticksX and checkSticksY read them.
        /// </summary>
        static KeyboardState currentKeyboardState, oldCurrentKeyboardState;

        static GamePadState currentGamePadState, oldCurrentGamePadState;
        static GamePadState currentGamePadState2, oldCurrentGamePadState2;
        static GamePadState currentGamePadState3, oldCurrentGamePadState3;
        static GamePadState currentGamePadState4, oldCurrentGamePadState4;

        /// <summary>
        /// Indexed by (int)PlayerIndex, 0 to 3. Current holds this frame's poll, last holds the
        /// previous frame's, and every edge test compares the two.
        /// </summary>
        public static GamePadState[] CurrentGamePadStates;
        public static KeyboardState[] CurrentKeyboardStates;

        public static KeyboardState[] LastKeyboardStates;
        public static GamePadState[] LastGamePadStates;
        /// <summary>
        /// Initialize starts every entry false, and it is only ever set to true.
        /// </summary>
        public static bool[] GamePadWasConnected;

        public static PlayerIndex? controllingPlayer;

        /// <summary>
        /// Reads and writes the same public field above. Passing null to the checks below accepts
        /// input from any player.
        /// </summary>
        public static PlayerIndex? ControllingPlayer
        {
            get { return controllingPlayer; }
            internal set { controllingPlayer = value; }
        }


        public static void Update(GameTime gameTime)
        {
            // HandleInputOld must run before HandleInput so the old fields keep last frame's poll.
            // If the order were reversed, old and current would match and checkInputs would never
            // fire. Each slot's current state then moves into last before the new poll, so a press
            // counts as new for exactly one Update, and a second call in the same frame would
            // consume the edge.
            HandleInputOld();
            HandleInput();
            for (int i = 0; i < MaxInputs; i++)
            {
                LastKeyboardStates[i] = CurrentKeyboardStates[i];
                LastGamePadStates[i] = CurrentGamePadStates[i];

                CurrentKeyboardStates[i] = Keyboard.GetState((PlayerIndex)i);
                CurrentGamePadStates[i] = GamePad.GetState((PlayerIndex)i);

                // Keep track of whether a gamepad has ever been
                // connected, so we can detect if it is unplugged.
                if (CurrentGamePadStates[i].IsConnected)
                {
                    GamePadWasConnected[i] = true;
                }
            }
        }

        #endregion

        #region Public Methods


        /// <summary>
        /// Checks for a "press" event for a given key, on a particular
        /// player or any player
        /// </summary>
        public static bool IsNewKeyPress(Keys key, PlayerIndex? controllingPlayer, out PlayerIndex playerIndex)
        {
            // With a player given, this is true only on the Update where the key went from up to
            // down. With null, players One to Four are tried in order and || stops at the first
            // hit. For example, if player Two presses, the One call sets One and returns false,
            // then the Two call sets Two and returns true. With no hit, playerIndex ends as Four.
            if (controllingPlayer.HasValue)
            {
                // Read input from the specified player.
                playerIndex = controllingPlayer.Value;

                int i = (int)playerIndex;

                return (CurrentKeyboardStates[i].IsKeyDown(key) &&
                        LastKeyboardStates[i].IsKeyUp(key));
            }
            else
            {
                // Accept input from any player. 

                return (IsNewKeyPress(key, PlayerIndex.One, out playerIndex) ||
                        IsNewKeyPress(key, PlayerIndex.Two, out playerIndex) ||
                        IsNewKeyPress(key, PlayerIndex.Three, out playerIndex) ||
                        IsNewKeyPress(key, PlayerIndex.Four, out playerIndex));
            }
        }


        /// <summary>
        /// Checks for a "button press" event for a given button, on a
        /// particular player or any player.
        /// </summary>
        public static bool IsNewButtonPress(Buttons button, PlayerIndex? controllingPlayer, out PlayerIndex playerIndex)
        {
            // Same edge test and any-player scan as IsNewKeyPress, applied to gamepad buttons
            // instead of keys.
            if (controllingPlayer.HasValue)
            {
                // Read input from the specified player.
                playerIndex = controllingPlayer.Value;

                int i = (int)playerIndex;

                return (CurrentGamePadStates[i].IsButtonDown(button) &&
                        LastGamePadStates[i].IsButtonUp(button));
            }
            else
            {
                // Accept input from any player.

                return (IsNewButtonPress(button, PlayerIndex.One, out playerIndex) ||
                        IsNewButtonPress(button, PlayerIndex.Two, out playerIndex) ||
                        IsNewButtonPress(button, PlayerIndex.Three, out playerIndex) ||
                        IsNewButtonPress(button, PlayerIndex.Four, out playerIndex));
            }
        }


        /// <summary>
        /// Checks for a "menu select" input action.
        /// </summary>
        public static bool IsMenuSelect(PlayerIndex? controllingPlayer, out PlayerIndex playerIndex)
        {
            // The checks run in order and stop at the first true, so playerIndex comes from
            // whichever check fired. When none fires it holds the value left by the Start check.
            return (IsNewKeyPress(Keys.Space, controllingPlayer, out playerIndex) ||
                    IsNewKeyPress(Keys.Enter, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.A, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.Start, controllingPlayer, out playerIndex));
        }


        /// <summary>
        /// Checks for a "menu cancel" input action.
        /// </summary>
        public static bool IsMenuCancel(PlayerIndex? controllingPlayer, out PlayerIndex playerIndex)
        {
            // Escape and Back are also pause inputs, so one press satisfies both IsMenuCancel and
            // IsPauseGame in the same frame.
            return (IsNewKeyPress(Keys.Escape, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.B, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.Back, controllingPlayer, out playerIndex));
        }


        /// <summary>
        /// Checks for a "menu up" input action.
        /// </summary>
        public static bool IsMenuUp(PlayerIndex? controllingPlayer)
        {
            // The out value is needed by the helpers but discarded here, so the caller learns only
            // that some allowed player moved up.
            PlayerIndex playerIndex;

            // The thumbstick direction is edge-tested like the D-pad, so holding the stick up
            // fires once, not every frame.
            return (IsNewKeyPress(Keys.Up, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.DPadUp, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.LeftThumbstickUp, controllingPlayer, out playerIndex));
        }


        /// <summary>
        /// Checks for a "menu down" input action.
        /// </summary>
        public static bool IsMenuDown(PlayerIndex? controllingPlayer)
        {
            PlayerIndex playerIndex;

            return (IsNewKeyPress(Keys.Down, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.DPadDown, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.LeftThumbstickDown, controllingPlayer, out playerIndex));
        }


        /// <summary>
        /// Checks for a "menu left" input action.
        /// </summary>
        public static bool IsMenuLeft(PlayerIndex? controllingPlayer)
        {
            PlayerIndex playerIndex;

            return (IsNewKeyPress(Keys.Left, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.DPadLeft, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.LeftThumbstickLeft, controllingPlayer, out playerIndex));
        }


        /// <summary>
        /// Checks for a "menu right" input action.
        /// </summary>
        public static bool IsMenuRight(PlayerIndex? controllingPlayer)
        {
            PlayerIndex playerIndex;

            return (IsNewKeyPress(Keys.Right, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.DPadRight, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.LeftThumbstickRight, controllingPlayer, out playerIndex));
        }


        /// <summary>
        /// True while the instructions key is held down (Y on the pad or the keyboard), not only
        /// on the frame it is pressed.
        /// </summary>
        public static bool IsShowInstructionsTrue(PlayerIndex? controllingPlayer, out PlayerIndex playerIndex)
        {
            // Unlike the press checks, this reads only the current state, so it stays true every
            // frame Y is held. With null, the first player holding Y sets the out value; otherwise
            // it ends as Four.
            if (controllingPlayer.HasValue)
            {
                playerIndex = controllingPlayer.Value;

                int i = (int)playerIndex;

                return (CurrentKeyboardStates[i].IsKeyDown(Keys.Y) ||
                        CurrentGamePadStates[i].IsButtonDown(Buttons.Y));
            }
            else
            {
                return (IsShowInstructionsTrue(PlayerIndex.One, out playerIndex) ||
                        IsShowInstructionsTrue(PlayerIndex.Two, out playerIndex) ||
                        IsShowInstructionsTrue(PlayerIndex.Three, out playerIndex) ||
                        IsShowInstructionsTrue(PlayerIndex.Four, out playerIndex));
            }
        }

        public static bool isAnyButtonDown()
        {
            PlayerIndex playerIndex;

            // Sticks use a level test. Any non-zero left stick on pads one to four, then any
            // non-zero right stick, returns true at once and keeps doing so every frame it is
            // held.
            if (CurrentGamePadStates[0].ThumbSticks.Left != Vector2.Zero)
            {
                return true;
            }
            else if (CurrentGamePadStates[1].ThumbSticks.Left != Vector2.Zero)
            {
                return true;
            }
            else if (CurrentGamePadStates[2].ThumbSticks.Left != Vector2.Zero)
            {
                return true;
            }
            else if (CurrentGamePadStates[3].ThumbSticks.Left != Vector2.Zero)
            {
                return true;
            }
            else if (CurrentGamePadStates[0].ThumbSticks.Right != Vector2.Zero)
            {
                return true;
            }
            else if (CurrentGamePadStates[1].ThumbSticks.Right != Vector2.Zero)
            {
                return true;
            }
            else if (CurrentGamePadStates[2].ThumbSticks.Right != Vector2.Zero)
            {
                return true;
            }
            else if (CurrentGamePadStates[3].ThumbSticks.Right != Vector2.Zero)
            {
                return true;
            }
            else
            {
                // Reached only when all sticks rest at zero. The loop tests every player for a new
                // Space press or a new press of the listed buttons. It continues after a hit,
                // which leaves the result unchanged, and playerIndex is discarded.
                Boolean returnOut = false;
                for (int i = 0; i < 4; i++)
                {
                    if (IsNewKeyPress(Keys.Space, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.A, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.B, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.X, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.Y, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.DPadDown, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.DPadLeft, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.DPadRight, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.DPadUp, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.LeftStick, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.RightStick, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.LeftShoulder, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.RightShoulder, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.RightStick, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.LeftTrigger, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.RightTrigger, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.Start, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.Back, ((PlayerIndex)i), out playerIndex) ||
                            IsNewButtonPress(Buttons.BigButton, ((PlayerIndex)i), out playerIndex))
                        returnOut = true;
                }
                return returnOut;
            }
        }

        /// <summary>
        /// The same test as isAnyButtonDown, on one player's controller and keyboard only, so a
        /// seat reacts to its own player alone.
        /// </summary>
        public static bool isAnyButtonDown(PlayerIndex player)
        {
            PlayerIndex playerIndex;
            int i = (int)player;

            // Returns true at once on any non-zero stick for this slot. The buttons are then tried
            // in order, and Space on this slot's keyboard state last.
            if (CurrentGamePadStates[i].ThumbSticks.Left != Vector2.Zero || CurrentGamePadStates[i].ThumbSticks.Right != Vector2.Zero)
                return true;
            foreach (Buttons button in new[] { Buttons.A, Buttons.B, Buttons.X, Buttons.Y, Buttons.DPadDown, Buttons.DPadLeft,
                Buttons.DPadRight, Buttons.DPadUp, Buttons.LeftStick, Buttons.RightStick, Buttons.LeftShoulder,
                Buttons.RightShoulder, Buttons.LeftTrigger, Buttons.RightTrigger, Buttons.Start, Buttons.Back, Buttons.BigButton })
            {
                if (IsNewButtonPress(button, player, out playerIndex))
                    return true;
            }
            return IsNewKeyPress(Keys.Space, player, out playerIndex);
        }


        /// <summary>
        /// Checks for a "pause the game" input action.
        /// </summary>
        public static bool IsPauseGame(PlayerIndex? controllingPlayer)
        {
            PlayerIndex playerIndex;

            // Start is also a menu-select input, so a caller that tests both can see selection and
            // pause from one Start press.
            return (IsNewKeyPress(Keys.Escape, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.Back, controllingPlayer, out playerIndex) ||
                    IsNewButtonPress(Buttons.Start, controllingPlayer, out playerIndex));
        }

        #endregion

        public static void HandleInput()
        {
            // Uses Keyboard.GetState() without a player index, unlike Update's per-player reads.
            // The four pads are polled by fixed index.
            currentKeyboardState = Keyboard.GetState();

            currentGamePadState = GamePad.GetState(PlayerIndex.One);
            currentGamePadState2 = GamePad.GetState(PlayerIndex.Two);
            currentGamePadState3 = GamePad.GetState(PlayerIndex.Three);
            currentGamePadState4 = GamePad.GetState(PlayerIndex.Four);
        } 

        public static void HandleInputOld()
        {
            // Copies the previous HandleInput results. On the first Update these hold default
            // states, so anything held at startup counts as newly pressed.
            oldCurrentKeyboardState = currentKeyboardState;

            oldCurrentGamePadState = currentGamePadState;
            oldCurrentGamePadState2 = currentGamePadState2;
            oldCurrentGamePadState3 = currentGamePadState3;
            oldCurrentGamePadState4 = currentGamePadState4;
        }

        public static bool checkInputs(Keys key)
        {
            // True only when the key is down now and was not down at the previous Update.
            return (currentKeyboardState.IsKeyDown(key) && (!oldCurrentKeyboardState.IsKeyDown(key)));
        }
        public static bool checkInputs(Buttons button, int i)
        {
            // Index 0 to 3 picks a pad; any other value, such as -1 or 4, falls back to pad one.
            switch (i)
            {
                case 0:
                    return (currentGamePadState.IsButtonDown(button) && (!oldCurrentGamePadState.IsButtonDown(button)));
                case 1:
                    return (currentGamePadState2.IsButtonDown(button) && (!oldCurrentGamePadState2.IsButtonDown(button)));
                case 2:
                    return (currentGamePadState3.IsButtonDown(button) && (!oldCurrentGamePadState3.IsButtonDown(button)));
                case 3:
                    return (currentGamePadState4.IsButtonDown(button) && (!oldCurrentGamePadState4.IsButtonDown(button)));
                default:
                    return (currentGamePadState.IsButtonDown(button) && (!oldCurrentGamePadState.IsButtonDown(button)));
            }   
        }
        public static float checkSticksX(Buttons button, int i)
        {
            // LeftStick selects the left stick and any other button value selects the right. Only
            // the current poll is read, so this gives position, not change.
            if (button == Buttons.LeftStick)
            {
                switch (i)
                {
                    case 0:
                        return currentGamePadState.ThumbSticks.Left.X;
                    case 1:
                        return currentGamePadState2.ThumbSticks.Left.X;
                    case 2:
                        return currentGamePadState3.ThumbSticks.Left.X;
                    case 3:
                        return currentGamePadState4.ThumbSticks.Left.X;
                }
            }
            else
            {
                switch (i)
                {
                    case 0:
                        return currentGamePadState.ThumbSticks.Right.X;
                    case 1:
                        return currentGamePadState2.ThumbSticks.Right.X;
                    case 2:
                        return currentGamePadState3.ThumbSticks.Right.X;
                    case 3:
                        return currentGamePadState4.ThumbSticks.Right.X;
                }
            }
            // Reached only for an index outside 0 to 3, and returns pad one's left-stick X
            // whatever button was passed.
            return currentGamePadState.ThumbSticks.Left.X;
        }
        public static float checkSticksY(Buttons button, int i)
        {
            if (button == Buttons.LeftStick)
            {
                switch (i)
                {
                    case 0:
                        return currentGamePadState.ThumbSticks.Left.Y;
                    case 1:
                        return currentGamePadState2.ThumbSticks.Left.Y;
                    case 2:
                        return currentGamePadState3.ThumbSticks.Left.Y;
                    case 3:
                        return currentGamePadState4.ThumbSticks.Left.Y;
                }
            }
            else
            {
                switch (i)
                {
                    case 0:
                        return currentGamePadState.ThumbSticks.Right.Y;
                    case 1:
                        return currentGamePadState2.ThumbSticks.Right.Y;
                    case 2:
                        return currentGamePadState3.ThumbSticks.Right.Y;
                    case 3:
                        return currentGamePadState4.ThumbSticks.Right.Y;
                }
            }
            // Same fallback as checkSticksX: an out-of-range index yields pad one's left-stick Y.
            return currentGamePadState.ThumbSticks.Left.Y;
        }
    }
}
