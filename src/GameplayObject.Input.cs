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
    public abstract partial class GameplayObject
    {

        public InputState userInput;
        public PlayerObjectInput input;

        public bool visible;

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
            // Each object owns its own InputState, the instance face of the static UserInput,
            // created here so subclasses never see it null.
            userInput = new InputState();
        }
    }
}
