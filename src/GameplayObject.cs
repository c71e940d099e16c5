using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Dice
{
    /// <summary>
    /// Base class for common gameplay-related object that are updated and drawn by the game; includes common
    /// methods to hookup to these actions and setup and lifecycle control.
    /// </summary>
    public abstract partial class GameplayObject
    {
        #region Fields

        /// <summary>
        /// Class level active flag, other logic can further control whether the object is updated and drawn, but is
        /// generally the first discriminator, used by the Initialize() and Die() method for the player and weapons.
        /// </summary>
        public bool active = false;

        #endregion

        #region Initialization
        /// <summary>
        /// Initializes the object state according to game play requirements, concrete classes should override this
        /// method and manage their own implementation logic.
        /// </summary>
        public virtual void Initialize()
        {
            // Initialize only turns on the active flag; overrides should call the base to keep
            // that behaviour.
            if (!active)
            {
                active = true;
            }
        }
        #endregion

        #region Update and Draw
        /// <summary>
        /// Allows the object to run any frame by frame update code in an overridden and concrete implementation that
        /// was not covered by the AI update code. This update must be called by the concrete class as needed.
        /// </summary>
        /// <param name="elapsedTime">Time elapsed since the last call to UpdateAll.</param>
        public virtual void Update(float elapsedTime)
        {
        }

        /// <summary>
        /// Allows the game object to be drawn to the screen.  The object must implement the <see cref="Draw"/>
        /// method if the object is to be shown on screen.
        /// </summary>
        /// <param name="elapsedTime">Time elapsed since the last call to UpdateAll.</param>
        /// <param name="spriteBatch"><see cref="SpriteBatch"/> object.</param>
        /// <param name="sprite"><see cref="Texture2D"/> to draw.</param>
        /// <param name="sourceRectangle">Area of the <see cref="Texture2D"/> to use as a source for this draw.</param>
        /// <param name="color"><see cref="Color"/> to apply to the selected area of the <see cref="Texture2D"/> for
        /// this draw.</param>
        public virtual void Draw(
            float elapsedTime,
            SpriteBatch spriteBatch,
            Texture2D sprite,
            Rectangle? sourceRectangle,
            Color color)
        {
            // The base Draw draws nothing, so a subclass must override it to show anything on
            // screen.
            if (spriteBatch != null && sprite != null)
            {
            }
        }

        #endregion
        #region Die

        /// <summary>
        /// The generic (concrete) game class death routine: set the active state appropriately.
        ///
        /// NOTE: The class base does not dispatch any internal adjustDamage() function.
        /// NOTE: The class base does not dispatch any internal destructor() function.
        /// </summary>
        /// <param name="source"><see cref="GameplayObject"/> that is the recipient of the event.</param>
        /// <param name="cleanupOnly">True if only cleanup is required, false if die animation is expected.  If a
        /// concrete object does not support controlled cleanup, it will be reinitialized on next use.</param> 
        public virtual void Die(GameplayObject source, bool cleanupOnly)
        {
            // The base death routine hides the object and clears the flag; source and cleanupOnly
            // are not used here and are left for overrides.
            visible = false;
            if (active)
            {
                active = false;
            }
        }
        #endregion
    }
}
