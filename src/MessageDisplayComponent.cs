using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Dice
{
    /// <summary>
    /// Shows short notices (such as who joined a session) at the top of the screen for a few
    /// seconds each. It registers itself as the game's IMessageDisplay service.
    /// </summary>
    class MessageDisplayComponent : DrawableGameComponent, IMessageDisplay
    {
        const float showSeconds = 3;

        SpriteBatch spriteBatch;
        List<string> messages = new List<string>();
        List<float> ages = new List<float>();

        public MessageDisplayComponent(Game game)
            : base(game)
        {
            game.Services.AddService(typeof(IMessageDisplay), this);
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
        }

        public void ShowMessage(string message, params object[] parameters)
        {
            lock (messages)
            {
                messages.Add(string.Format(message, parameters));
                ages.Add(0);
            }
        }

        public override void Update(GameTime gameTime)
        {
            lock (messages)
            {
                for (int i = messages.Count - 1; i >= 0; i--)
                {
                    ages[i] += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    if (ages[i] > showSeconds)
                    {
                        messages.RemoveAt(i);
                        ages.RemoveAt(i);
                    }
                }
            }
        }

        public override void Draw(GameTime gameTime)
        {
            lock (messages)
            {
                if (messages.Count == 0 || ScreenControl.font == null)
                    return;
                spriteBatch.Begin();
                Vector2 position = new Vector2(GraphicsDevice.Viewport.Width / 2, 40);
                foreach (string message in messages)
                {
                    Vector2 size = ScreenControl.font.MeasureString(message);
                    spriteBatch.DrawString(ScreenControl.font, message, position - new Vector2(size.X / 2, 0), Color.White);
                    position.Y += size.Y;
                }
                spriteBatch.End();
            }
        }
    }
}
