/*
 * Logo screen that draws the logo under the full-screen CoveredEffect overlay, then hands over to
 * "pressStartScreen". The handover happens on its own after a fade, or at once when the player
 * selects its single entry or cancels. Update runs a small sequence. On the first call it sets the
 * overlay to full black and then deactivates it. Once the overlay's alpha sits at 0, it counts 61
 * frames and starts a black fade. It switches screens when alpha reaches 0.99. The select and
 * cancel paths skip the wait and set the overlay straight to full black.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using EasyStorage;
using Microsoft.Xna.Framework.Media;


namespace Dice
{
    class LogoScreen : MenuScreen
    {
        MenuEntry startMenuEntry = new MenuEntry("Press Start", true,1);

        public bool loadingSavedFile, loadedHighScore, loadingDone, loading;

        public int timeBeforeLoadingStarts = 0;

        IAsyncSaveDevice saveDevice;

        int fadeTimer = 0;
        
        bool fadingIn = true;
        bool fadingOut;
        bool changeScreen;

        int test;

        public LogoScreen(string name)
            : base(name)
        {
            this.name = name;
            startMenuEntry.Selected += StartMenuEntrySelected;
            MenuEntries.Add(startMenuEntry);
        }

        /// <summary>
        /// Switches input and display to the press-start screen immediately, leaving the overlay
        /// fully black with a change rate of 0.005 per step.
        /// </summary>
        void StartMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenControl.setInputDistinct("pressStartScreen");
            ScreenControl.setActiveDistinct("pressStartScreen");

            EffectManager.activateCoveredEffect();
            EffectManager.CoveredEffect.targetColor = Color.Black;
            EffectManager.CoveredEffect.targetPower = 1;
            EffectManager.CoveredEffect.alphaLevel = 1;
            EffectManager.CoveredEffect.alphaChangeRate = 0.005f;
        }

        public override void Update(GameTime gameTime)
        {
            Menu.PawnLogo.Update(gameTime);

            // Runs only on the first Update. The values written before deActivateCoveredEffect
            // leave alphaLevel at 1, black and rate 0.005; the deactivate call then drops the
            // target to 0. The screen therefore starts fully black with a zero target.
            if (fadingIn == true)
            {
                EffectManager.activateCoveredEffect();
                EffectManager.CoveredEffect.targetColor = Color.Black;
                EffectManager.CoveredEffect.targetPower = 1;
                EffectManager.CoveredEffect.alphaLevel = 1;
                EffectManager.CoveredEffect.alphaChangeRate = 0.005f;

                EffectManager.deActivateCoveredEffect();
                fadingIn = false;
            }
            else if (EffectManager.CoveredEffect.alphaLevel == 0 && fadingOut == false)
                fadeTimer++;

            // Only frames where the overlay's alpha is exactly 0 are counted, so the 61st such
            // frame starts the fade-out.
            if (fadeTimer > 60)
            {
                fadingOut = true;
                fadeTimer = 0;
            }
            // activateCoveredEffect resets alpha to 0, so the switch below cannot happen in this
            // frame. changeScreen carries the wait over to later frames, until alpha reaches 0.99.
            if (fadingOut == true)
            {
                EffectManager.activateCoveredEffect();
                EffectManager.CoveredEffect.targetColor = Color.Black;
                EffectManager.CoveredEffect.targetPower = 1;
                fadingOut = false;
                changeScreen = true;
            }

            // Clearing changeScreen makes the switch happen once, even if alpha stays at or above
            // 0.99.
            if (EffectManager.CoveredEffect.alphaLevel >= 0.99f && changeScreen == true)
            {
                ScreenControl.setInputDistinct("pressStartScreen");
                ScreenControl.setActiveDistinct("pressStartScreen");
                changeScreen = false;
            }

            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            Menu.PawnLogo.Draw(spriteBatch);

            // EffectManager.Draw skips CoveredEffect, so it is drawn here explicitly, after the
            // logo, so that it covers it.
            EffectManager.CoveredEffect.Draw(spriteBatch);
            EffectManager.Draw(spriteBatch);
        }
        /// <summary>
        /// Cancelling behaves like selecting the entry: an immediate switch behind a fully black
        /// overlay.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            ScreenControl.setInputDistinct("pressStartScreen");
            ScreenControl.setActiveDistinct("pressStartScreen");
            EffectManager.activateCoveredEffect();
            EffectManager.CoveredEffect.targetColor = Color.Black;
            EffectManager.CoveredEffect.targetPower = 1;
            EffectManager.CoveredEffect.alphaLevel = 1;
            EffectManager.CoveredEffect.alphaChangeRate = 0.005f;
        }

        void ConfirmExitMessageBoxAccepted(object sender,PlayerIndexEventArgs e)
        {
            GlobalProperties.game.Exit();
        }
        void CancelMBox(object sender,PlayerIndexEventArgs e)
        {
            EffectManager.deActivateCoveredEffect();
            covered = false;
            ScreenControl.setInputDistinct("logoScreen");
            ScreenControl.MessageBox.Cancelled -= CancelMBox;
            ScreenControl.MessageBox.Accepted -= ConfirmExitMessageBoxAccepted;
        }
    }


}
