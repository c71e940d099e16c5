/*
 * Reduces a player's action input to one flag, set when Space or any of the listed pad buttons,
 * triggers, shoulders, sticks or D-pad directions is down, and carries it across the network.
 * Local input builds it from pad and keyboard state; Serialize writes the integer 4 and then the
 * flag, while the PacketReader constructor reads back only the flag, so the receiver must consume
 * that integer first.
 */
using System;

using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Input;

namespace Dice
{
   
    /// <summary>
    /// As a value type, each copy holds its own flag; Empty returns a copy of the static default,
    /// so callers cannot alter the shared one through it.
    /// </summary>
    public struct PlayerObjectInput
    {
        public bool pushed;

        private static PlayerObjectInput empty = new PlayerObjectInput(false);

        public static PlayerObjectInput Empty
        {
            get { return empty; }
        }


        public PlayerObjectInput(bool pushed)
        {
            this.pushed = pushed;
        }

        /// <summary>
        /// Reads only the flag; Serialize writes an int ahead of it, which must already be read
        /// from the packet, or this bool would be read from that int's bytes.
        /// </summary>
        public PlayerObjectInput(PacketReader packetReader)
        {
            if (packetReader == null)
                throw new ArgumentNullException("packetReader");

            this.pushed = packetReader.ReadBoolean();
        }

        public PlayerObjectInput(GamePadState gamePadState, KeyboardState keyboardState)
        {
            pushed = false;

            // Space or any one of the fourteen listed pad buttons is enough to set the flag.
            if (keyboardState.IsKeyDown(Keys.Space) ||
                gamePadState.IsButtonDown(Buttons.A) ||
                gamePadState.IsButtonDown(Buttons.B) ||
                gamePadState.IsButtonDown(Buttons.X) ||
                gamePadState.IsButtonDown(Buttons.Y) ||
                gamePadState.IsButtonDown(Buttons.DPadDown) ||
                gamePadState.IsButtonDown(Buttons.DPadLeft) ||
                gamePadState.IsButtonDown(Buttons.DPadRight) ||
                gamePadState.IsButtonDown(Buttons.DPadUp) ||
                gamePadState.IsButtonDown(Buttons.LeftTrigger) ||
                gamePadState.IsButtonDown(Buttons.RightTrigger) ||
                gamePadState.IsButtonDown(Buttons.LeftShoulder) ||
                gamePadState.IsButtonDown(Buttons.RightShoulder) ||
                gamePadState.IsButtonDown(Buttons.RightStick) ||
                gamePadState.IsButtonDown(Buttons.LeftStick)
                )
                pushed = true;
        }

        /// <summary>
        /// Same test as the input constructor, but it changes this instance and returns the result;
        /// called on a copy, such as the value from Empty, the change is lost.
        /// </summary>
        public bool pushingTestMethod(GamePadState gamePadState, KeyboardState keyboardState)
        {
            pushed = false;

            if (keyboardState.IsKeyDown(Keys.Space) ||
                gamePadState.IsButtonDown(Buttons.A) ||
                gamePadState.IsButtonDown(Buttons.B) ||
                gamePadState.IsButtonDown(Buttons.X) ||
                gamePadState.IsButtonDown(Buttons.Y) ||
                gamePadState.IsButtonDown(Buttons.DPadDown) ||
                gamePadState.IsButtonDown(Buttons.DPadLeft) ||
                gamePadState.IsButtonDown(Buttons.DPadRight) ||
                gamePadState.IsButtonDown(Buttons.DPadUp) ||
                gamePadState.IsButtonDown(Buttons.LeftTrigger) ||
                gamePadState.IsButtonDown(Buttons.RightTrigger) ||
                gamePadState.IsButtonDown(Buttons.LeftShoulder) ||
                gamePadState.IsButtonDown(Buttons.RightShoulder) ||
                gamePadState.IsButtonDown(Buttons.RightStick) ||
                gamePadState.IsButtonDown(Buttons.LeftStick)
                )
                pushed = true;

            return pushed;
        }

        public void Serialize(PacketWriter packetWriter)
        {
            if (packetWriter == null)
                throw new ArgumentNullException("packetWriter");

            // Written as a 32-bit int before the flag; the reading constructor does not consume
            // it.
            packetWriter.Write(4);

            packetWriter.Write(this.pushed);
        }
    }
}
