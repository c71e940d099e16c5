/*
 * A drawable component whose constructor takes the game's IGraphicsDeviceService and publishes it
 * in a static field, so code without a Game reference can reach it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Dice
{
    public class LoadingScreenHelper : DrawableGameComponent
    {
        public static IGraphicsDeviceService graphicsDeviceService;

        public LoadingScreenHelper(Game game) : base(game)
        {
            graphicsDeviceService = (IGraphicsDeviceService)game.Services.GetService(
                                                        typeof(IGraphicsDeviceService));
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
        }
    }
}
