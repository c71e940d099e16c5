using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Dice
{
    /// <summary>
    /// The instance face of the static UserInput, handed to every screen's HandleInput. It holds
    /// no state of its own: PawnGame.Update polls UserInput once a frame, and every member here
    /// reads that snapshot.
    /// </summary>
    public class InputState
    {
        public KeyboardState[] CurrentKeyboardStates { get { return UserInput.CurrentKeyboardStates; } }
        public GamePadState[] CurrentGamePadStates { get { return UserInput.CurrentGamePadStates; } }
        public bool[] GamePadWasConnected { get { return UserInput.GamePadWasConnected; } }

        /// <summary>
        /// Polling happens in PawnGame.Update through UserInput.Update; a second poll in the same
        /// frame would erase every new press, so this does nothing.
        /// </summary>
        public void Update()
        {
        }

        public bool IsNewButtonPress(Buttons button, PlayerIndex? controllingPlayer, out PlayerIndex playerIndex) { return UserInput.IsNewButtonPress(button, controllingPlayer, out playerIndex); }
        public bool IsMenuSelect(PlayerIndex? controllingPlayer, out PlayerIndex playerIndex) { return UserInput.IsMenuSelect(controllingPlayer, out playerIndex); }
        public bool IsMenuCancel(PlayerIndex? controllingPlayer, out PlayerIndex playerIndex) { return UserInput.IsMenuCancel(controllingPlayer, out playerIndex); }
        public bool IsMenuUp(PlayerIndex? controllingPlayer) { return UserInput.IsMenuUp(controllingPlayer); }
        public bool IsMenuDown(PlayerIndex? controllingPlayer) { return UserInput.IsMenuDown(controllingPlayer); }
        public bool IsMenuLeft(PlayerIndex? controllingPlayer) { return UserInput.IsMenuLeft(controllingPlayer); }
        public bool IsMenuRight(PlayerIndex? controllingPlayer) { return UserInput.IsMenuRight(controllingPlayer); }
        public bool IsPauseGame(PlayerIndex? controllingPlayer) { return UserInput.IsPauseGame(controllingPlayer); }
        public bool IsShowInstructionsTrue(PlayerIndex? controllingPlayer, out PlayerIndex playerIndex) { return UserInput.IsShowInstructionsTrue(controllingPlayer, out playerIndex); }
    }
}
