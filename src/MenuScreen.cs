#region Using Statements
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
#endregion

namespace Dice
{
    /// <summary>
    /// Base class for screens that contain a menu of options. The user can
    /// move up and down to select an entry, or cancel to back out of the screen.
    /// </summary>
    public abstract class MenuScreen : GameScreen
    {
        #region Fields

        public float extraWidth;
        public float extraHeight;

        public Boolean isPauseScreen =  false;

        public List<MenuEntry> menuEntries = new List<MenuEntry>();
        #endregion

        #region Properties


        /// <summary>
        /// Gets the list of menu entries, so derived classes can add
        /// or change the menu contents.
        /// </summary>
        protected IList<MenuEntry> MenuEntries
        {
            get { return menuEntries; }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Constructor.
        /// </summary>
        public MenuScreen(String name)
           
        {
            this.name = name;
        }

        /// <summary>
        /// Load graphics content for the screen.
        /// </summary>
        public override void LoadContent(ContentManager content)
        {
            
        }

        #endregion

        #region Handle Input


        /// <summary>
        /// Responds to user input, changing the selected entry and accepting
        /// or cancelling the menu.
        /// </summary>
        public override void HandleInput(InputState input)
        {
            // Ignores all input, cancel included, until the screen has been active for
            // receiveInput updates.
            if (activeForThisLong < receiveInput)
                return;

            // Move to the previous menu entry?
            if (input.IsMenuUp(ControllingPlayer))
            {
                selectedEntry--;
           
                // Wraps from the first entry to the last; moving down wraps from the last to the
                // first.
                if (selectedEntry < 0)
                    selectedEntry = menuEntries.Count - 1;
                Audio.playSoundEffect("menuMove");
            }
            else if (input.IsMenuDown(ControllingPlayer))
            {
                selectedEntry++;

                if (selectedEntry >= menuEntries.Count)     
                    selectedEntry = 0;
                Audio.playSoundEffect("menuMove");
            }

            // Accept or cancel the menu? 
            PlayerIndex playerIndex;

            if (input.IsMenuSelect(ControllingPlayer, out playerIndex))
            {
                // The entry's handler runs before the sound plays, using the index chosen after
                // this frame's up or down move.
                OnSelectEntry(selectedEntry, playerIndex);
                Audio.playSoundEffect("menuSelect");
            }
            // Cancel is checked on every call, even in a frame where an entry was selected.
            safeExit(input);
        }

        /// <summary>
        /// Handler for when the user has chosen a menu entry.
        /// </summary>
        protected virtual void OnSelectEntry(int entryIndex, PlayerIndex playerIndex)
        {
            menuEntries[entryIndex].OnSelectEntry(playerIndex);
        }

        /// <summary>
        /// Handler for when the user has cancelled the menu.
        /// </summary>
        protected virtual void OnCancel(PlayerIndex playerIndex)
        {
            // Cancelling any menu clears the global pause flag.
            GlobalProperties.gamePaused = false;

            ExitScreen();
        }


        /// <summary>
        /// Helper overload makes it easy to use OnCancel as a MenuEntry event handler.
        /// </summary>
        protected void OnCancel(object sender, PlayerIndexEventArgs e)
        {
            
            OnCancel(e.PlayerIndex);
        }

        #endregion

        #region Update and Draw

        /// <summary>
        /// Updates the locations of the menu entries. By default, the menu is centered
        /// and laid out in a top-down manner with a consistent line spacing
        /// between entries. Input handling code can be added here to adjust the menu
        /// layout based on which entry is selected, etc.
        /// </summary>
        protected virtual void UpdateMenuEntryLocations()
        {
            // Text entries stack downward from 65% of the height, shifted by extraHeight. Each is
            // centred on the 50% width point plus extraWidth: with a centre of 640 and a width of
            // 200, X becomes 540.
            Vector2 position = new Vector2(0f, GlobalProperties.getOneHeightPercentage(65f + extraHeight, false));


            // Update each menu entry's location in turn.
            for (int i = 0; i < menuEntries.Count; i++)
            {
                MenuEntry menuChoice = MenuEntries[i];

                // Sprite entries keep their own position and do not push later entries down.
                if (menuChoice.textOrGraphics)
                {
                    // each entry is to be centered horizontally
                    position.X = GlobalProperties.getOneWidthPercentage(50f + extraWidth) - 
                        (menuChoice.GetWidth(this) / 2);

                    // set the entry's position 
                    menuChoice.Position = position;

                    // move down for the next entry the size of this entry 

                    position.Y += menuChoice.GetHeight(this);
                }
            }
        }


        /// <summary>
        /// Updates the menu.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            // Shared decorative sprites animate every frame, although only frameBkg and logo are
            // drawn here.
            Menu.Update(gameTime, "frameMp");
            Menu.Update(gameTime, "frameBkg");
            Menu.Update(gameTime, "logo");
            Menu.Update(gameTime, "buyTheGameBkg");

            for (int i = 0; i < menuEntries.Count; i++)
            {
                // Is the user navigating the menu?
                bool isSelected =  (i == selectedEntry) & !covered;

                menuEntries[i].Update(this, isSelected, gameTime);
            }
            
        }


        /// <summary>
        /// Draws the menu.
        /// </summary>
        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
           
            // Layout is recomputed on every draw, so width or size changes show up on the same
            // frame.
            UpdateMenuEntryLocations();

            SpriteFont font = ScreenControl.font;
            
            Menu.Draw(spriteBatch, "frameBkg");
            Menu.Draw(spriteBatch, "logo");

            // Draw each menu entry in turn.
            for (int i = 0; i < menuEntries.Count; i++)
            {
                MenuEntry menuEntry = menuEntries[i];

                bool isSelected = (i == selectedEntry) ;

                menuEntry.Draw(this, isSelected, gameTime, spriteBatch);
            }
        }

        /// <summary>
        /// Checks pads One to Four in that order regardless of ControllingPlayer. Only the first
        /// pad found cancelling is handled, so at most one cancel runs per call, with its sound
        /// played before OnCancel.
        /// </summary>
        public void safeExit(InputState input)
        {
             
            PlayerIndex playerIndex = PlayerIndex.One;
            PlayerIndex playerIndex2 = PlayerIndex.Two;
            PlayerIndex playerIndex3 = PlayerIndex.Three;
            PlayerIndex playerIndex4 = PlayerIndex.Four;


                if (input.IsMenuCancel(PlayerIndex.One, out playerIndex))
                {

                    Audio.playSoundEffect("menuSelect");
                    OnCancel(PlayerIndex.One);
                }
                else if (input.IsMenuCancel(PlayerIndex.Two, out playerIndex2))
                {

                    Audio.playSoundEffect("menuSelect");
                    OnCancel(PlayerIndex.Two);

                }

                else if (input.IsMenuCancel(PlayerIndex.Three, out playerIndex3))
                {
                    Audio.playSoundEffect("menuSelect");
                    OnCancel(PlayerIndex.Three);

                }
                else if (input.IsMenuCancel(PlayerIndex.Four, out playerIndex4))
                {

                    Audio.playSoundEffect("menuSelect");
                    OnCancel(PlayerIndex.Four);

                }

            
        }

        #endregion
    }
}
