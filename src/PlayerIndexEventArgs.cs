/*
 * Carries the PlayerIndex of the controller that triggered an event; the index is fixed at
 * construction and MenuChoice raises it through Selected.
 */
using Microsoft.Xna.Framework;
using System;

namespace Dice
{
    public class PlayerIndexEventArgs : EventArgs
    {
        PlayerIndex playerIndex;

        public PlayerIndexEventArgs(PlayerIndex playerIndex)
        {
            this.playerIndex = playerIndex;
        }

        public PlayerIndex PlayerIndex
        {
            get { return playerIndex; }
        }
    }
}
