#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Storage;
#endregion

namespace Dice
{
    /// <summary>
    /// A screen is a single layer that has update and draw logic, and which
    /// can be combined with other layers to build up a complex menu system.
    /// For instance the main menu, the options menu, the "are you sure you
    /// want to quit" message box, and the main game itself are all implemented
    /// as screens.
    /// </summary>
    public abstract class GameScreen
    {
        public String name = "";

        public int selectedEntry = 0;
        /// <summary>
        /// Number of Update calls a screen must have been active before MenuScreen reads input.
        /// Presses in the first updates after activation are ignored.
        /// </summary>
        public const int receiveInput = 2;

        public bool active;

        public virtual void Activate()
        {
            // The input delay restarts only when coming from inactive. Re-activating an active
            // screen keeps its count but still selects the first entry.
            if(!active)
                activeForThisLong = 0;

            active = true;
            selectedEntry = 0;
        }

        public virtual void DeActivate()
        {
            active = false;
            activeForThisLong = 0;
            selectedEntry = 0;
            // Cleared here so a screen that is activated again starts uncovered.
            covered = false;
        }

        private Boolean isPopup = false;

        /// <summary>
        /// Any player whose gamerIdentity matches the signed-out gamer is handed to a bot.
        /// </summary>
        private void handleSignOut_event(object sender, SignedOutEventArgs e)
        {
            foreach (PlayerData pd in GlobalProperties.playerList)
            {
                if (pd.PlayerObject.gamerIdentity == e.Gamer)
                    pd.PlayerObject.initiateBot();
            }
        }

        /// <summary>
        /// Normally when one screen is brought up over the top of another,
        /// the first screen will transition off to make room for the new
        /// one. This property indicates whether the screen is only a small
        /// popup, in which case screens underneath it do not need to bother
        /// transitioning off.
        /// </summary> 
        public Boolean IsPopup
        {
            get { return isPopup; }
            protected set { isPopup = value; }
        }
        public Boolean covered = false;

        public Boolean handleInput;

        /// <summary>
        /// Counts Update calls while active. It is reset by Activate (from inactive) and by
        /// DeActivate.
        /// </summary>
        public Int32 activeForThisLong = 0;

        public virtual void UpdatePresence()
        {
        }

        private TimeSpan transitionOnTime = TimeSpan.Zero;

        /// <summary>
        /// Gets how long the screen takes to transition on when it is activated.
        /// </summary>
        public TimeSpan TransitionOnTime
        {
            get { return transitionOnTime; }
            protected set { transitionOnTime = value; }
        }

        

        /// <summary>
        /// Indicates how long the screen takes to
        /// transition off when it is deactivated.
        /// </summary>
        private TimeSpan transitionOffTime = TimeSpan.Zero;

        

        /// <summary>
        /// Gets how long the screen takes to transition off when it is deactivated.
        /// </summary>
        public TimeSpan TransitionOffTime
        {
            get { return transitionOffTime; }
            protected set { transitionOffTime = value; }
        }

        /// <summary>
        /// Starts at 1, transitioned fully off.
        /// </summary>
        private float transitionPosition = 1;

        

        /// <summary>
        /// Gets the current position of the screen transition, ranging
        /// from zero (fully active, no transition) to one (transitioned
        /// fully off to nothing).
        /// </summary>
        public float TransitionPosition
        {
            get { return transitionPosition; }
            protected set { transitionPosition = value; }
        }

        /// <summary>
        /// Gets the current alpha of the screen transition, ranging
        /// from 1 (fully active, no transition) to 0 (transitioned
        /// fully off to nothing).
        /// </summary>
        public float TransitionAlpha
        {
            get { return 1f - TransitionPosition; }
        }

        private ScreenState screenState = ScreenState.TransitionOn;

        /// <summary>
        /// Gets the current screen transition state.
        /// </summary>
        public ScreenState ScreenState
        {
            get { return screenState; }
            protected set { screenState = value; }
        }

        private PlayerIndex? controllingPlayer;

        /// <summary>
        /// Gets the index of the player who is currently controlling this screen,
        /// or null if it is accepting input from any player. This is used to lock
        /// the game to a specific player profile. The main menu responds to input
        /// from any connected gamepad, but whichever player makes a selection from
        /// this menu is given control over all subsequent screens, so other
        /// gamepads are inactive until the controlling player returns to the menu.
        /// </summary>
        public PlayerIndex? ControllingPlayer
        {
            get { return controllingPlayer; }
            internal set { controllingPlayer = value; }
        }


        /// <summary>
        /// Load graphics content for the screen.
        /// </summary>
        public virtual void LoadContent(ContentManager content)
        {
            // SignedOut is static, so this subscription outlives the screen; a second load
            // replaces it and UnloadContent removes it.
            SignedInGamer.SignedOut -= new EventHandler<SignedOutEventArgs>(handleSignOut_event);
            SignedInGamer.SignedOut += new EventHandler<SignedOutEventArgs>(handleSignOut_event);
        }


        /// <summary>
        /// Unload content for the screen.
        /// </summary>
        public virtual void UnloadContent()
        {
            SignedInGamer.SignedOut -= new EventHandler<SignedOutEventArgs>(handleSignOut_event);
        }


        /// <summary>
        /// Allows the screen to run logic, such as updating the transition position.
        /// Unlike HandleInput, this method is called regardless of whether the screen
        /// is active, hidden, or in the middle of a transition.
        /// </summary>
        public virtual void Update(GameTime gameTime)
        {
            if (active)
            {
                // Capped at 600 so a long-open screen never grows the counter further. Only
                // comparisons against small values like receiveInput need it.
                if (activeForThisLong < 600)
                    activeForThisLong ++;
            }
        }

        /// <summary>
        /// Helper for updating the screen transition position.
        /// </summary>
        bool UpdateTransition(GameTime gameTime, TimeSpan time, int direction)
        {
            // How much should we move by?
            float transitionDelta;

            // A zero duration completes in one step. Otherwise a 16.7 ms frame over a 500 ms
            // transition moves about 0.033.
            if (time == TimeSpan.Zero)
                transitionDelta = 1;
            else
                transitionDelta = (float)(gameTime.ElapsedGameTime.TotalMilliseconds / time.TotalMilliseconds);

            // Update the transition position.
            transitionPosition += transitionDelta * direction;

            // Did we reach the end of the transition?
            if (((direction < 0) && (transitionPosition <= 0)) ||
                ((direction > 0) && (transitionPosition >= 1)))
            {
                // Clamped so an overshoot never leaves the position outside 0 to 1. Returns false
                // once finished and true while still moving.
                transitionPosition = MathHelper.Clamp(transitionPosition, 0, 1);
                return false;
            }

            // Otherwise we are still busy transitioning.
            return true;
        }

        /// <summary>
        /// Allows the screen to handle user input. Unlike Update, this method
        /// is only called when the screen is active, and not when some other
        /// screen has taken the focus.
        /// </summary>
        public virtual void HandleInput(InputState input)
        {
        }

        /// <summary>
        /// This is called when the screen should draw itself.
        /// </summary>
        public virtual void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
        }

        public void ExitScreen()
        {
        }
    }
}
