/*
 * Owns the single World instance and forwards frame updates and drawing to it. Initialize must run
 * first, because world stays null until then. Update and Draw pass the frame's elapsed time in
 * seconds and do nothing while world.active is false.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Graphics.PackedVector;
using System.Xml.Serialization;
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework.Storage;
using EasyStorage;
using CustomAvatarAnimation;
using SpriteSheetRuntime;
#endregion

namespace Dice
{
    public static class WorldManager
    {

        public static World world;

        /// <summary>
        /// Content is loaded right after the World is constructed, before any Update or Draw call
        /// reaches it.
        /// </summary>
        public static void Initialize(ContentManager content)
        {
            world = new World();
            world.LoadContent(content);
            
        }
        public static void Update(GameTime gameTime)
        {
            // Elapsed time goes in as float seconds; at 60 frames per second that is about 0.0167.
            if (world.active)
                    world.Update((float)gameTime.ElapsedGameTime.TotalSeconds, false);
        }

        public static void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            
                if (world.active)
                    world.Draw((float)gameTime.ElapsedGameTime.TotalSeconds, spriteBatch);
            
        }
    }
}
