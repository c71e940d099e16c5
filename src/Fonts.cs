using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Dice
{
    /// <summary>
    /// The game's fonts, loaded once at start.
    /// </summary>
    static class Fonts
    {
        public enum FontType { normalFont, introFont, friendsListFont, HEAVY, story }

        // The menus' three fonts are the ones ScreenControl loads before it builds the screens.
        public static SpriteFont font { get { return ScreenControl.font; } }
        public static SpriteFont introFont { get { return ScreenControl.introFont; } }
        public static SpriteFont friendsListFont { get { return ScreenControl.friendsListFont; } }
        public static SpriteFont DiceFont;
        public static SpriteFont DiceTotalResultFont;
        public static SpriteFont DescriptionFont;

        public static void LoadContent(ContentManager content)
        {
            DiceFont = content.Load<SpriteFont>("Fonts/DiceFont");
            DiceTotalResultFont = content.Load<SpriteFont>("Fonts/DiceTotalResultFont");
            DescriptionFont = content.Load<SpriteFont>("Fonts/DescriptionFont");
        }

        /// <summary>
        /// Splits text into lines no wider than width pixels in the given font, breaking between
        /// words. A word wider than the line stands alone on its line.
        /// </summary>
        public static List<string> BreakTextIntoList(string text, SpriteFont font, int width)
        {
            List<string> lines = new List<string>();
            string line = "";
            foreach (string word in text.Split(' '))
            {
                string longer = line.Length == 0 ? word : line + " " + word;
                if (line.Length > 0 && font.MeasureString(longer).X > width)
                {
                    lines.Add(line);
                    line = word;
                }
                else
                    line = longer;
            }
            if (line.Length > 0)
                lines.Add(line);
            return lines;
        }
    }
}
