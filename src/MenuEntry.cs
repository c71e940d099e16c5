/*
 * Represents one menu line. It is drawn as text in a chosen font, or, when textOrGraphics is
 * false, handed off to a Menu graphic that is looked up by the entry's text. Each frame MenuScreen
 * calls Update with whether this entry is selected, reads GetWidth and GetHeight to lay entries
 * out, then calls a Draw overload. For text entries, Update advances a selection fade; for graphic
 * entries, it drives the sprite's animation state. Two Draw overloads also step alphaLevel toward
 * targetPower on each call, and choosing an entry raises Selected.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace Dice
{
    /// <summary>
    /// Helper class represents a single entry in a MenuScreen. By default this
    /// just draws the entry text string, but it can be customized to display menu
    /// entries in different ways. This also provides an event that will be raised
    /// when the menu entry is selected.
    /// </summary>
    public class MenuEntry
    {
        public String story = "";

        /// <summary>
        /// For graphic entries this string is also the key passed to Menu.getMenuChoice,
        /// Menu.Update and Menu.Draw, so changing it switches which graphic is used.
        /// </summary>
        private string text;
        /// <summary>
        /// Runs from 0 to 1 and only changes for text entries; it scales the pulse in the fading
        /// Draw overload.
        /// </summary>
        private float selectionFade;
        private Vector2 position;

        /// <summary>
        /// Gets or sets the text of this menu entry.
        /// </summary>
        public String Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// Starts at 0, so an entry drawn only through the fading or blinking overloads begins
        /// fully transparent.
        /// </summary>
        public float alphaLevel = 0f;           // 0 - Not active, 1 - Active 

        /// <summary>
        /// The level alphaLevel moves toward in the fading Draw overloads; the blinking overload
        /// overwrites it with 1 or 0 each time it turns around.
        /// </summary>
        public float targetPower = 1f;
        /// <summary>
        /// Static, so one value sets the step for every entry; at 0.02 a full swing between 0 and 1
        /// takes 50 Draw calls.
        /// </summary>
        public static float alphaChangeRate = 0.02f;

        public float extraSize = 1f;
        public float extraPosition = 0f;
        public FriendGamer friendGamer;
        public Boolean currentlySelected;

        public Boolean checkInstance;

        

        public bool reverseFading = false;
        public bool isChecked;

        public bool textOrGraphics = false;

        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// Position is a Vector2 struct, so these setters change the stored field directly, which
        /// assigning to Position.X from outside could not do.
        /// </summary>
        public float PositionX
        {
            get { return position.X; }
            set { position.X = value; }
        }


        public float PositionY
        {
            get { return position.Y; }
            set { position.Y = value; }
        }

        /// <summary>
        /// This entry's own font, the normal font unless its constructor picks another.
        /// </summary>
        public SpriteFont font = Fonts.font;


        public int fontType = 0;

        /// <summary>
        /// Constructs a new menu entry with the specified text.
        /// </summary>
        public MenuEntry(string text, bool textOrGraphics, bool checkInstance, FriendGamer friendGamer, int fontType)
        {
            this.text = text;
            this.textOrGraphics = textOrGraphics;
            this.checkInstance = checkInstance;
            this.friendGamer = friendGamer;
            font = Fonts.font;
            this.fontType = fontType;
            // A story fontType matches no reassignment, so such an entry keeps the normal font set
            // just above.
            switch (fontType)
            {
                case (int)Fonts.FontType.normalFont:
                    font = Fonts.font;
                    break;
                case (int)Fonts.FontType.introFont:
                    font = Fonts.introFont;
                    break;
                case (int)Fonts.FontType.friendsListFont:
                    font = Fonts.friendsListFont;
                    break;
                case (int)Fonts.FontType.HEAVY:
                    font = Fonts.font;
                    break;
                case (int)Fonts.FontType.story:
                    break;
            }
        }

        /// <summary>
        /// Leaves fontType at 0 and sets the font to the normal font.
        /// </summary>
        public MenuEntry(string text, bool textOrGraphic)
        {
            this.text = text;
            this.textOrGraphics = textOrGraphic;

            font = Fonts.font;
        }

        public MenuEntry(string text, bool textOrGraphic, int fontType)
        {
            this.text = text;
            this.textOrGraphics = textOrGraphic;
            this.fontType = fontType;
            // A fontType not listed here keeps the normal font.
            switch (fontType)
            {
                case (int)Fonts.FontType.normalFont:
                    font = Fonts.font;
                    break;
                case (int)Fonts.FontType.introFont:
                    font = Fonts.introFont;
                    break;
                case (int)Fonts.FontType.friendsListFont:
                    font = Fonts.friendsListFont;
                    break;
                case (int)Fonts.FontType.HEAVY:
                    font = Fonts.font;
                    break;
            }
        }

        public MenuEntry(string text, bool textOrGraphic, string story)
        {
            this.text = text;
            this.textOrGraphics = textOrGraphic;
            this.story = story;
            font = Fonts.font;
            
        }

        public MenuEntry(string text, bool textOrGraphic, string story, int fontType)
        {
            this.text = text;
            this.textOrGraphics = textOrGraphic;
            this.story = story;
            this.fontType = fontType;
            switch (fontType)
            {
                case (int)Fonts.FontType.normalFont:
                    font = Fonts.font;
                    break;
                case (int)Fonts.FontType.introFont:
                    font = Fonts.introFont;
                    break;
                case (int)Fonts.FontType.friendsListFont:
                    font = Fonts.friendsListFont;
                    break;
                case (int)Fonts.FontType.HEAVY:
                    font = Fonts.font;
                    break;
            }
        }


        
        public event EventHandler<PlayerIndexEventArgs> Selected;

        /// <summary>
        /// Method for raising the Selected event.
        /// </summary>
        protected internal virtual void OnSelectEntry(PlayerIndex playerIndex)
        {

            // With no subscriber, selecting the entry has no effect beyond what MenuScreen does
            // itself.
            if (Selected != null)
                Selected(this, new PlayerIndexEventArgs(playerIndex));
        }

        /// <summary>
        /// Updates the menu entry.
        /// </summary>
        public virtual void Update(MenuScreen screen, bool isSelected, GameTime gameTime)
        {
            currentlySelected = isSelected;

            // True means the entry is text; false means a Menu graphic keyed by its text.
            if (textOrGraphics)
            {
                // When the menu selection changes, entries gradually fade between
                // their selected and deselected appearance, rather than instantly
                // popping to the new state.
                float fadeSpeed = (float)gameTime.ElapsedGameTime.TotalSeconds * 4;
                if (isSelected)
                    selectionFade = Math.Min(selectionFade + fadeSpeed, 1);
                else
                    selectionFade = Math.Max(selectionFade - fadeSpeed, 0);
            }
            else
            {
                // Only the selection and animation state waits for Menu.initialized; the position
                // copy and Menu.Update below run either way.
                if (Menu.initialized)
                {
                    if (isSelected)
                    {
                        Menu.getMenuChoice(text).uISpriteObjectBase.Animate = true;
                        Menu.getMenuChoice(text).uISpriteObjectBase.selected = true;
                    }
                    else
                    {
                        Menu.getMenuChoice(text).uISpriteObjectBase.selected = false;
                        // Rewinding to startFrameIndex makes a deselected graphic show its first
                        // frame again instead of freezing mid-animation.
                        Menu.getMenuChoice(text).uISpriteObjectBase.Frame = Menu.getMenuChoice(text).uISpriteObjectBase.startFrameIndex;
                        Menu.getMenuChoice(text).uISpriteObjectBase.Animate = false;
                    }
                }
                // Copies this entry's layout position onto the sprite each frame, so the graphic
                // follows whatever MenuScreen assigned.
                Menu.getMenuChoice(text).uISpriteObjectBase.worldLocation = this.position;
                Menu.Update(gameTime, text);
            }
        }

        public void setGraphicObjectSize(float size)
        { 
            Menu.getMenuChoice(text).uISpriteObjectBase.scale = size; 
        }

        /// <summary>
        /// Draws the menu entry. This can be overridden to customize the appearance.
        /// </summary>
        public virtual void Draw(MenuScreen screen, bool isSelected,
            GameTime gameTime, SpriteBatch spriteBatch, bool hot, bool dude)
        {
            if (textOrGraphics)
            {
                // Draw text, centered on the middle of each line.

                Color color = isSelected ? Color.Black : Color.Gray;
                // The origin sits half a line down, so position.Y marks the vertical middle of the
                // text and position.X its left edge. LineSpacing is an int, so 31 gives an origin
                // of 15.
                Vector2 origin = new Vector2(0, font.LineSpacing / 2);


                spriteBatch.DrawString(font, text, position, color, 0,
                        origin, extraSize * GlobalProperties.getSize(), 0, 0);
            }
            else
            {
                Menu.Draw(spriteBatch, text);
            }
        }

        /// <summary>
        /// Draws the menu entry. This can be overridden to customize the appearance.
        /// </summary>
        public virtual void Draw(MenuScreen screen, bool isSelected,
            GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (textOrGraphics)
            {
                // Draw text, centered on the middle of each line.

                Color color = isSelected ? Color.Black : Color.Gray;
                Vector2 origin = new Vector2(0, font.LineSpacing / 2);


                spriteBatch.DrawString(font, text, position, color, 0,
                        origin, extraSize * GlobalProperties.getSize(), 0, 0);
            }
            else
            {
                Menu.Draw(spriteBatch, text);
            }
        }

         public virtual void Draw(MenuScreen screen, bool isSelected,
            GameTime gameTime, Color wantedColor, float wantedSize, SpriteBatch spriteBatch, Boolean fading)
        {



            // This overload moves alpha toward targetPower in one direction only and stops there;
            // it never flips reverseFading.
            if (!reverseFading)
            {
                if (alphaLevel > targetPower)
                {
                    alphaLevel = MathHelper.Max(0, alphaLevel - alphaChangeRate);
                }
            }
            else
            {
                if (alphaLevel < targetPower)
                {
                    alphaLevel = MathHelper.Max(0, alphaLevel + alphaChangeRate);
                }
            }
            if (textOrGraphics)
            {

                // Pulsate the size of the selected menu entry.
                double time = gameTime.TotalGameTime.TotalSeconds;

                // The sine term swings between -1 and 1. With wantedSize 1 and selectionFade 1,
                // pulsate ranges from 0 to 2, so scale ranges from 1.0 to 1.1. With selectionFade
                // 0, scale stays at wantedSize.
                float pulsate = (float)Math.Sin(time * 6) + wantedSize;

                float scale = wantedSize + pulsate * 0.05f * selectionFade;

                Vector2 origin = new Vector2(0, font.LineSpacing / 2);


                spriteBatch.DrawString(font, text, position, wantedColor * alphaLevel, 0,
                                      origin, scale * GlobalProperties.getSize(), 0, 0);
                
            }
            else
            {
                Menu.Draw(spriteBatch, text);
            }
        }

         public virtual void Draw(MenuScreen screen, bool isSelected,
             GameTime gameTime, SpriteBatch spriteBatch, Boolean blinking)
         {



             // Each call moves alpha one step and turns around at each end. From the starting
             // state of alpha 0 and target 1, the first call only flips to rising, then 50 calls
             // bring alpha to 1. The next call sets the target to 0 and falling mode, and it falls
             // again, giving a repeating blink.
             if (!reverseFading)
             {
                 if (alphaLevel > targetPower)
                 {
                     alphaLevel = MathHelper.Max(0, alphaLevel - alphaChangeRate);
                 }
                 else
                 {
                     reverseFading = true;
                     targetPower = 1;
                 }
             }
             else
             {
                 if (alphaLevel < targetPower)
                 {
                     alphaLevel = MathHelper.Max(0, alphaLevel + alphaChangeRate);
                 }
                 else 
                 {
                     reverseFading = false;
                     targetPower = 0f;
                 }
             }
             if (textOrGraphics)
             {

                 Vector2 origin = new Vector2(0, font.LineSpacing / 2);


                 // Always white, faded by alphaLevel; the selection state does not change how this
                 // overload looks.
                 spriteBatch.DrawString(font, text, position, Color.White * alphaLevel, 0,
                                       origin, extraSize * GlobalProperties.getSize(), 0, 0);

             }
             else
             {
                 Menu.Draw(spriteBatch, text);
             }
         }

        /// <summary>
        /// Queries how much space this menu entry requires.
        /// </summary>
        public virtual float GetHeight(MenuScreen screen)
        {
         

            // Height is the line spacing times the global size factor and extraSize. For example,
            // a spacing of 30 at size 1.5 with extraSize 1 gives 45, which MenuScreen adds to Y to
            // place the next entry.
            if(fontType == (int)Fonts.FontType.normalFont)
                 return Fonts.font.LineSpacing * GlobalProperties.getSize() * extraSize;
             if(fontType == (int)Fonts.FontType.introFont)
                  return Fonts.introFont.LineSpacing * GlobalProperties.getSize() * extraSize;
             if(fontType == (int)Fonts.FontType.friendsListFont)
                       return Fonts.friendsListFont.LineSpacing * GlobalProperties.getSize() * extraSize;
             // HEAVY, story and unlisted types use this entry's own font rather than a shared
             // Fonts field.
             if(fontType == (int)Fonts.FontType.HEAVY)
                  return font.LineSpacing * GlobalProperties.getSize() * extraSize;
             if(fontType == (int)Fonts.FontType.story)
                  return font.LineSpacing * GlobalProperties.getSize() * extraSize;
             

             return font.LineSpacing * GlobalProperties.getSize() * extraSize;
        }

        public virtual float GetWidth(MenuScreen screen)
        {
            if (textOrGraphics)
            {
                // Text entries return the measured string width under the same size factors, which
                // MenuScreen halves to center the entry horizontally.
                if (fontType == (int)Fonts.FontType.normalFont)
                    return Fonts.font.MeasureString(Text).X * GlobalProperties.getSize() * extraSize;
                if (fontType == (int)Fonts.FontType.introFont)
                    return Fonts.introFont.MeasureString(Text).X * GlobalProperties.getSize() * extraSize;
                if (fontType == (int)Fonts.FontType.friendsListFont)
                    return Fonts.friendsListFont.MeasureString(Text).X * GlobalProperties.getSize() * extraSize;
                if (fontType == (int)Fonts.FontType.HEAVY)
                    return font.MeasureString(Text).X * GlobalProperties.getSize() * extraSize;


                return font.MeasureString(Text).X * GlobalProperties.getSize() * extraSize;
            }
            else
                return Menu.getMenuChoice(text).uISpriteObjectBase.frameWidth;
        }
    }

}
