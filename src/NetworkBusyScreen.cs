/*
 * Pop-up shown while an asynchronous network call runs. Each Update advances a looping loading bar
 * and polls the stored IAsyncResult. When the call completes, the screen raises OperationCompleted
 * with that result, deactivates itself and drops the result. Callers store the result with
 * setNetworkBusyScreen and subscribe before activating the screen, because with no subscriber the
 * completion check is skipped.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;

namespace Dice
{
    /// <summary>
    /// The pop-up screen thats displayed when waiting
    /// for a network operation to complete.
    /// </summary>
    class NetworkBusyScreen : GameScreen
    {
        public event EventHandler<OperationCompletedEventArgs> OperationCompleted;
        IAsyncResult asyncResult;

        public void setNetworkBusyScreen(IAsyncResult asyncResult)
        {
            this.asyncResult = asyncResult;
        }
        #region Initialization

        /// <summary>
        /// Constructor.
        /// </summary>
        public NetworkBusyScreen(string name)
        {
            this.name = name;
            IsPopup = true;
        }


        /// <summary>
        /// Loads graphics content for this screen.
        /// </summary>
        public override void LoadContent(ContentManager content)
        {
        }

        #endregion

        #region Update

        /// <summary>
        /// Updates the network busy screen.
        /// </summary>
        /// <param name="gameTime"></param>
        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);


            Menu.Update(gameTime, "frameMp");
            Menu.Update(gameTime, "loadingBarEmpty");
            Menu.Update(gameTime, "loadingBarFilled");

            // The bar fill grows by 5 each Update and wraps to 0 once it passes 115, so it keeps
            // looping while the call is pending.
            Menu.getMenuChoice("loadingBarFilled").uISpriteObjectBase.filledValue += 5;

            if (Menu.getMenuChoice("loadingBarFilled").uISpriteObjectBase.filledValue > 115)
                Menu.getMenuChoice("loadingBarFilled").uISpriteObjectBase.filledValue = 0;

            // Has the pending network operation completed?               
            if (OperationCompleted != null)
            {
                
            if (asyncResult != null && asyncResult.IsCompleted)
            {
                // If so, raise the OperationCompleted event.
                if (OperationCompleted != null)
                {
                    OperationCompleted(this,
                            new OperationCompletedEventArgs(asyncResult));
                }
                DeActivate();

                // Clearing the result after raising the event stops the same completion from being
                // reported again on later Updates.
                asyncResult = null;
            }
            }
        }

        #endregion

        #region Draw

        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            Menu.Draw(spriteBatch, "frameMp");
            Menu.Draw(spriteBatch, "loadingBarEmpty");
            Menu.Draw(spriteBatch, "loadingBarFilled");
        }

        #endregion
    }
}
