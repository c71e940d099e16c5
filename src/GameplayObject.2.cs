using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Graphics.PackedVector;
using Microsoft.Xna.Framework.Input;

namespace Dice
{
    /// <summary>
    /// Base for scene objects; starts visible and active, and Die reverses both flags by default.
    /// </summary>
    public class GameplayObject
    {

        public UserInput userInput;
        public GameplayObjectInput input;

        public bool visible;
        public bool active;

        public int currentController;
        public string controllerUsername;
        public string inputDevice;

        /// <summary>
        /// Creates a new GameObject instance.
        /// </summary>
        public GameplayObject()
        {
            visible = true;
            active = true;
            // Each object owns its own UserInput instance, created here so subclasses never see it
            // null.
            userInput = new UserInput();
        }

        /// <summary>
        /// Initializes the object.
        /// </summary>
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Updates the game object.
        /// </summary>
        /// <param name="elapsedTime">The time elapsed since the last update.</param>
        public virtual void Update(float elapsedTime)
        {
        }

        /// <summary>
        /// Destroys the game object.
        /// </summary>
        /// <param name="source">Optional source of destruction.</param>
        /// <param name="cleanupOnly">Marks if only cleanup of references are needed (for level reload etc).</param>
        public virtual void Die(GameplayObject source, bool cleanupOnly)
        {
            // default functionality is to set to invisible and inactive.
            visible = false;
            // Subclasses that override Die and skip the base call keep their visible and active
            // flags unchanged.
            active = false;
        }
    }
}
