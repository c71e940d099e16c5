/*
 * Keeps the HUD sprites in static fields and lists, and updates, draws, shows or hides them
 * together. Initialize must run once before the other methods: it loads the sprite sheet, creates
 * every sprite at positions given as screen percentages, and fills uiSprites and lobbySprites.
 * Before Initialize the lists are empty and the sprite fields are null, and a second call would
 * add every sprite to the lists again. Update, Draw, HideUI and ShowUI act only on uiSprites; the
 * lobby methods act only on lobbySprites.
 */
#region Using Statements
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Graphics.PackedVector;
using System.Xml.Serialization;
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework.Storage;
using EasyStorage;
using CustomAvatarAnimation;
using SpriteSheetRuntime;
#endregion

namespace Dice
{
    static class UserInterface
    {
        static Vector2 ScreenSize = Vector2.Zero;
        static SpriteSheet spriteSheet1;
        public static uISprite Ready;
        public static uISprite Goldbar1;
        public static uISprite Goldbar2;
        public static uISprite Goldbar3;
        public static uISprite Goldbar4;

        public static uISprite EmptyGoldbar1;
        public static uISprite EmptyGoldbar2;
        public static uISprite EmptyGoldbar3;
        public static uISprite EmptyGoldbar4;


        public static uISprite Fail1;
        public static uISprite Fail2;
        public static uISprite Fail3;
        public static uISprite Fail4;
        public static uISprite Push;
        public static uISprite Winner;
        public static uISprite Second;
        public static uISprite Third;
        public static uISprite Fourth;
        public static uISprite AButton;
        public static List<uISprite> uiSprites = new List<uISprite>();
        public static List<uISprite> lobbySprites = new List<uISprite>();

        /// <summary>
        /// Every sprite here uses one frame at 24 fps, and each uses the same sheet name for its
        /// selected and unselected index.
        /// </summary>
        public static void Initialize(ContentManager Content)
        {
            spriteSheet1 = Content.Load<SpriteSheet>("ui/uISheet1");

            
            Ready = addUiSprite(spriteSheet1, "ready", "ready", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(50), GlobalProperties.getOneHeightPercentage(40, false)));

            // The empty bar, the filled bar and the fail mark share four slots at 20%, 40%, 60%
            // and 80% of the screen width and 20% of its height, one slot per player position.
            EmptyGoldbar1 = addUiSprite(spriteSheet1, "gold_empty", "gold_empty", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(20), GlobalProperties.getOneHeightPercentage(20, false)));
            EmptyGoldbar2 = addUiSprite(spriteSheet1, "gold_empty", "gold_empty", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(40), GlobalProperties.getOneHeightPercentage(20, false)));
            EmptyGoldbar3 = addUiSprite(spriteSheet1, "gold_empty", "gold_empty", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(60), GlobalProperties.getOneHeightPercentage(20, false)));
            EmptyGoldbar4 = addUiSprite(spriteSheet1, "gold_empty", "gold_empty", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(80), GlobalProperties.getOneHeightPercentage(20, false)));

            Goldbar1 = addUiSprite(spriteSheet1, "gold_filled", "gold_filled", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(20), GlobalProperties.getOneHeightPercentage(20, false)));
            Goldbar2 = addUiSprite(spriteSheet1, "gold_filled", "gold_filled", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(40), GlobalProperties.getOneHeightPercentage(20, false)));
            Goldbar3 = addUiSprite(spriteSheet1, "gold_filled", "gold_filled", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(60), GlobalProperties.getOneHeightPercentage(20, false)));
            Goldbar4 = addUiSprite(spriteSheet1, "gold_filled", "gold_filled", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(80), GlobalProperties.getOneHeightPercentage(20, false)));

            // Only the filled bars get filler set; the empty bars and fail marks at the same slots
            // keep their default.
            Goldbar1.filler = true;
            Goldbar2.filler = true;
            Goldbar3.filler = true;
            Goldbar4.filler = true;

            Fail1 = addUiSprite(spriteSheet1, "fail", "fail", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(20), GlobalProperties.getOneHeightPercentage(20, false)));
            Fail2 = addUiSprite(spriteSheet1, "fail", "fail", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(40), GlobalProperties.getOneHeightPercentage(20, false)));
            Fail3 = addUiSprite(spriteSheet1, "fail", "fail", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(60), GlobalProperties.getOneHeightPercentage(20, false)));
            Fail4 = addUiSprite(spriteSheet1, "fail", "fail", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(80), GlobalProperties.getOneHeightPercentage(20, false)));

            Push = addUiSprite(spriteSheet1, "expression", "expression", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(50), GlobalProperties.getOneHeightPercentage(50, false)));

            // The placement sprites start at Vector2.Zero because they get no slot of their own
            // here.
            Winner = addUiSprite(spriteSheet1, "winner", "winner", 24, 1, Vector2.Zero);
            Second = addUiSprite(spriteSheet1, "2nd", "2nd", 24, 1, Vector2.Zero);
            Third = addUiSprite(spriteSheet1, "3rd", "3rd", 24, 1, Vector2.Zero);
            Fourth = addUiSprite(spriteSheet1, "4th", "4th", 24, 1, Vector2.Zero);

            // AButton's four world locations sit at 20%, 50%, 70% and 90% of the screen width, all
            // at 20% height.
            AButton = addUiSprite(spriteSheet1, "button_a", "button_a", 24, 1, Vector2.Zero);

            AButton.worldLocation = new Vector2(GlobalProperties.getOneWidthPercentage(20), GlobalProperties.getOneHeightPercentage(20, false));
            AButton.worldLocation2 = new Vector2(GlobalProperties.getOneWidthPercentage(50), GlobalProperties.getOneHeightPercentage(20, false));
            AButton.worldLocation3 = new Vector2(GlobalProperties.getOneWidthPercentage(70), GlobalProperties.getOneHeightPercentage(20, false));
            AButton.worldLocation4 = new Vector2(GlobalProperties.getOneWidthPercentage(90), GlobalProperties.getOneHeightPercentage(20, false));
            AButton.active = true;
            AButton.scale = 1f;

            // Draw walks this list in order, so where several sprites at one slot are drawn, a
            // filled bar comes after its empty bar and a fail mark after both.
            uiSprites.Add(EmptyGoldbar1);
            uiSprites.Add(EmptyGoldbar2);
            uiSprites.Add(EmptyGoldbar3);
            uiSprites.Add(EmptyGoldbar4);
            uiSprites.Add(Goldbar1);
            uiSprites.Add(Goldbar2);
            uiSprites.Add(Goldbar3);
            uiSprites.Add(Goldbar4);
            uiSprites.Add(Fail1);
            uiSprites.Add(Fail2);
            uiSprites.Add(Fail3);
            uiSprites.Add(Fail4);
            uiSprites.Add(Ready);
            uiSprites.Add(Push);
            uiSprites.Add(Winner);
            uiSprites.Add(Second);
            uiSprites.Add(Third);
            uiSprites.Add(Fourth);
            // AButton goes only into lobbySprites, so HideUI and ShowUI never change it and only
            // the lobby methods update and draw it.
            lobbySprites.Add(AButton);
        }

        /// <summary>
        /// Looks up both names in the sheet and builds a sprite from the two indices, the frame
        /// settings, the location and a zero second vector.
        /// </summary>
        public static uISprite addUiSprite(SpriteSheet spriteSheet, string spriteIndexLocationSelected, string spriteIndexLocationUnselected, int animationFramesPerSecond, int animationFrameCount, Vector2 worldLocation)
        {
            int indexIndexSelected = spriteSheet.GetIndex(spriteIndexLocationSelected);
            int indexIndexUnselected = spriteSheet.GetIndex(spriteIndexLocationUnselected);

            return new uISprite(spriteSheet, indexIndexSelected, indexIndexUnselected, animationFramesPerSecond, animationFrameCount, worldLocation, new Vector2(0f, 0f));


        }
        /// <summary>
        /// Updates every sprite in uiSprites, whether or not it is active.
        /// </summary>
        public static void Update(GameTime gameTime)
        {
            foreach (uISprite uiSprite in uiSprites)
            {
                uiSprite.Update(gameTime);
            }
        }

        public static void Draw(SpriteBatch spriteBatch)
        {
            foreach (uISprite uiSprite in uiSprites)
            {
                uiSprite.Draw(spriteBatch);
            }
        }

        /// <summary>
        /// Updates only the lobby sprites, which means only AButton after Initialize.
        /// </summary>
        public static void UpdateLobbySprites(GameTime gameTime)
        {
            foreach (uISprite lobbySprite in lobbySprites)
            {
                lobbySprite.Update(gameTime);
            }
        }

        public static void DrawLobbySprites(SpriteBatch spriteBatch)
        {
            foreach (uISprite lobbySprite in lobbySprites)
            {
                lobbySprite.Draw(spriteBatch);
            }
        }

        /// <summary>
        /// Clears active on every sprite in uiSprites; ShowUI sets it on all of them again, without
        /// keeping any earlier per-sprite state.
        /// </summary>
        public static void HideUI()
        {
            foreach (uISprite uiSprite in uiSprites)
            {
                uiSprite.active = false;
            }
        }

        public static void ShowUI()
        {
            foreach (uISprite uiSprite in uiSprites)
            {
                uiSprite.active = true;
            }
        }
    }
}
