/*
 * Keeps one ContentManager and two sprite sheets in static fields so any code can fetch them
 * through the getters. The sheets are public fields and stay null until something assigns them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using SpriteSheetRuntime;
using Microsoft.Xna.Framework.Content;

namespace Dice
{
    public static class LoadStuff
    {

        static ContentManager Content;

        public static SpriteSheet spriteSheet1;
        public static SpriteSheet spriteSheet2;

        /// <summary>
        /// Must run before getContentManager, which returns null until then. Calling it again
        /// replaces the stored manager.
        /// </summary>
        public static void initialize(ContentManager content)
        {
            Content = content;
        }

        public static ContentManager getContentManager()
        {
            return Content;
        }

        public static SpriteSheet GetSp1()
        {
            return spriteSheet1;
        }


        public static SpriteSheet GetSp2()
        {
            return spriteSheet2;
        }
    }
}
