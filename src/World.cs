using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Net;

namespace Dice
{
    /// <summary>
    /// The one game world (WorldManager.world): WorldLocal's rules over a local or network game.
    /// </summary>
    public class World : WorldLocal
    {
        public void LoadContent(ContentManager content)
        {
            playerFont = content.Load<SpriteFont>("Fonts/AJ");
            nameFont = content.Load<SpriteFont>("Fonts/AvatargoldgrabFont3");
        }

        /// <summary>
        /// The world's objects are drawn by Object3dManager and UserInterface; the world itself
        /// adds nothing to the frame.
        /// </summary>
        public void Draw(float elapsedTime, SpriteBatch spriteBatch)
        {
        }

        /// <summary>
        /// Makes the world ready to play; the lobby starts the game once this is set.
        /// </summary>
        public void Initialize()
        {
            newGame();
            Initialized = true;
        }

        /// <summary>
        /// Plays the world over the given session (null for a local game). Host and guest play
        /// the same world here.
        /// </summary>
        public void setWorldType(NetworkSession session, bool isHost)
        {
            networkSession = session;
        }

        public void GenerateWorld()
        {
            newGame();
        }

        public void Dispose()
        {
            Initialized = false;
            active = false;
            networkSession = null;
        }
    }
}
