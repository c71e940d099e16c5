/*
 * A screen that loads, unloads and draws nothing; it only forwards each frame's update to the
 * GameScreen base class.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;


namespace Dice
{
    class BackgroundScreen : GameScreen
    {

        public BackgroundScreen()
            : base()
        {
        }

        public override void LoadContent(ContentManager content)
        {
        }

        public override void UnloadContent()
        {
        }
        public override void Update(GameTime gameTime)
        {
            // Kept so that whatever per-frame handling the base class does still runs for this
            // screen.
            base.Update(gameTime);

        }
        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {

        }


    }
}
