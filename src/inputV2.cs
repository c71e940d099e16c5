/*
 * Polls four gamepads plus the one selected by playerIndexInUse, keeping the previous reading of
 * each alongside the current one. Update must run once per frame before any query, because it
 * first moves current states into the old fields and then reads new ones. The query methods look
 * only at the pad in control. Changing playerIndexInUse means the next old state still comes from
 * the previous pad.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Net;

namespace Dice
{
    public static class inputV2
    {
        public static GamePadState gamePad1;
        public static GamePadState gamePadInControl;
        public static GamePadState oldGamePadinControl;
        public static GamePadState gamePad2;
        public static GamePadState gamePad3;
        public static GamePadState gamePad4;

        public static GamePadState oldGamePad1;
        public static GamePadState oldGamePad2;
        public static GamePadState oldGamePad3;
        public static GamePadState oldGamePad4;
        public static PlayerIndex playerIndexInUse = PlayerIndex.One;

        public static void Initialize()
        {
        }

        public static void Update()
        {
            oldGamePad1 = gamePad1;
            oldGamePad2 = gamePad2;
            oldGamePad3 = gamePad3;
            oldGamePad4 = gamePad4;
            oldGamePadinControl = gamePadInControl;
            gamePad1 = GamePad.GetState(PlayerIndex.One);
            gamePad2 = GamePad.GetState(PlayerIndex.Two);
            gamePad3 = GamePad.GetState(PlayerIndex.Three);
            gamePad4 = GamePad.GetState(PlayerIndex.Four);

            gamePadInControl = GamePad.GetState(playerIndexInUse);
        }

        /// <summary>
        /// True only on the Update where the button goes from up to down; holding it returns false
        /// on later frames.
        /// </summary>
        public static bool check_Button_Pressed(Buttons button)
        {
            if (gamePadInControl.IsButtonDown(button) && oldGamePadinControl.IsButtonUp(button))
                return true;
            else return false;
        }

        public static bool check_Button_Down(Buttons button)
        {
            if (gamePadInControl.IsButtonDown(button)) return true;
            else return false;
        }

        /// <summary>
        /// The left stick takes priority, and the right stick is used only when the left reads
        /// exactly zero. For example, left (0,0) and right (0.5,-1) returns (0.5,-1).
        /// GamePad.GetState's default dead zone makes a slightly drifting stick read as zero.
        /// </summary>
        public static Vector2 get_StickValue()
        {
            Vector2 stickValue = gamePadInControl.ThumbSticks.Left;
            if (stickValue != Vector2.Zero)
                return stickValue;
            else {
                stickValue = gamePadInControl.ThumbSticks.Right;
                if (stickValue != Vector2.Zero)
                    return stickValue;
                else return Vector2.Zero;
            }
        }
    }
}
