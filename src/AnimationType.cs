/*
 * Lists the animation states: four idle, four ready and four player-idle variants, followed by the
 * grab, win, trolled, lost and no-grab outcomes.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using CustomAvatarAnimation;

namespace Dice
{
    public enum AnimationType
    {
        Idle1,
        Idle2,
        Idle3,
        Idle4,
        Ready1,
        Ready2,
        Ready3,
        Ready4,
        idlePlayer1,
        idlePlayer2,
        idlePlayer3,
        idlePlayer4,
        Grab,
        Win,
        Trolled,
        Lost,
        NoGrab
    }
}
