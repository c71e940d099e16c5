using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Dice
{
    /// <summary>
    /// A box with a message that the player accepts (select) or cancels (cancel). It closes itself
    /// before raising Accepted or Cancelled, so a handler may open it again.
    /// </summary>
    public class MessageBoxScreen : GameScreen
    {
        protected string message = "";

        /// <summary>
        /// Set by a screen that shows the question itself; the box then draws nothing.
        /// </summary>
        public bool dontDraw;

        public event EventHandler<PlayerIndexEventArgs> Accepted;
        public event EventHandler<PlayerIndexEventArgs> Cancelled;

        public MessageBoxScreen(string name)
        {
            this.name = name;
            IsPopup = true;
        }

        public void setMessage(string message, bool includeUsageText)
        {
            this.message = includeUsageText ? message + Resources.MessageBoxUsage : message;
        }

        public override void HandleInput(InputState input)
        {
            // The press that opened the box must not also answer it.
            if (activeForThisLong < receiveInput)
                return;

            PlayerIndex playerIndex;

            if (input.IsMenuSelect(ControllingPlayer, out playerIndex))
            {
                DeActivate();
                if (Accepted != null)
                    Accepted(this, new PlayerIndexEventArgs(playerIndex));
            }
            else if (input.IsMenuCancel(ControllingPlayer, out playerIndex))
            {
                DeActivate();
                if (Cancelled != null)
                    Cancelled(this, new PlayerIndexEventArgs(playerIndex));
            }
        }

        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (dontDraw)
                return;

            Vector2 textSize = ScreenControl.font.MeasureString(message);
            spriteBatch.DrawString(ScreenControl.font, message, (GlobalProperties.ScreenSize - textSize) / 2, Color.White);
        }
    }
}
