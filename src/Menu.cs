/*
 * Builds the game's shared menu sprites and keeps them as static MenuChoice fields. Initialize
 * loads six sprite sheets and then creates each choice through AddMenuObject, which turns sprite
 * names into sheet indices. Each choice is placed at a point computed from screen width and height
 * percentages through GlobalProperties. The eight dice choices are also collected in diceList,
 * which drawDiced and UpdateDices walk as a group. Other choices are reached by a string key
 * through getMenuChoice, Update and Draw. Initialize must finish, with a content manager that can
 * find every sheet, before any other method reads a field.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using SpriteSheetRuntime;
using System.Collections.Generic;

namespace Dice
{
    static class Menu
    {
        /// <summary>
        /// The sheets are loaded once by Initialize, and each MenuChoice keeps a reference to the
        /// sheet it was built from, so the sheets must stay loaded while the choices are in use.
        /// </summary>
        static SpriteSheet spriteSheet1;
        static SpriteSheet spriteSheet2;
        static SpriteSheet spriteSheet3;
        static SpriteSheet spriteSheet4;
        static SpriteSheet spriteSheet5;
        static SpriteSheet spriteSheet6;

        public static MenuChoice Candle;
        public static MenuChoice DiceFrame;
        public static MenuChoice Thumbstick;

        /// <summary>
        /// Dice1 to Dice8 follow the side counts 2, 4, 6, 8, 10, 12, 20 and 100 as Initialize
        /// builds them. This is not the order diceList holds them in.
        /// </summary>
        public static MenuChoice Dice1;
        public static MenuChoice Dice2;
        public static MenuChoice Dice3;
        public static MenuChoice Dice4;
        public static MenuChoice Dice5;
        public static MenuChoice Dice6;
        public static MenuChoice Dice7;
        public static MenuChoice Dice8;

        /// <summary>
        /// Initialize does not assign these story, frame, loading, message and highscore fields, so
        /// they stay null until something assigns them. Draw with their keys needs them set first.
        /// </summary>
        public static MenuChoice StoryFrame;
        public static MenuChoice StoryBkg;
        public static MenuChoice StoryFrameArrows;
        public static MenuChoice FrameBkg;
        public static MenuChoice FrameMpBkg;
        public static MenuChoice Logo; 
        public static MenuChoice BuyTheGameBKG;
        public static MenuChoice LoadingBarEmpty; 
        public static MenuChoice LoadingBarFilled;
        public static MenuChoice Instructions;
        public static MenuChoice Messagebackground;
        public static MenuChoice Highscore;
        public static MenuChoice AButton;
        public static MenuChoice BButton;
        public static MenuChoice PawnLogo;

        public static MenuChoice Bkg1;
        public static MenuChoice Bkg2;

        public static MenuChoice FriendsFrame;
        public static MenuChoice FriendArrow;

        public static MenuChoice LeftBumper;
        public static MenuChoice RightBumper;

        /// <summary>
        /// Set only as the last step of Initialize. If a sheet fails to load, Initialize throws
        /// before this point and the flag stays false.
        /// </summary>
        public static bool initialized = false;//check if it is initialzed

        static Vector2 ScreenSize = Vector2.Zero;
        /// <summary>
        /// Added to the height value of the thumbstick, bumpers and dice so they shift together;
        /// with -5 the thumbstick's 50 becomes 45. It is read only while Initialize builds
        /// positions, so changing it afterwards does not move choices that already exist.
        /// </summary>
        public static float commonHeightExtra = -5.0f;

        /// <summary>
        /// Holds the same MenuChoice objects as Dice1 to Dice8, so a change through either
        /// reference shows in both. Initialize appends without clearing, so a second call leaves
        /// sixteen entries, and each of them is drawn and updated.
        /// </summary>
        public static List<MenuChoice> diceList = new List<MenuChoice>();

        public static void Initialize(ContentManager content)
        {
            // ContentManager caches assets by name, so loading again returns the same sheet. A
            // missing asset throws here and stops the rest of Initialize.
            spriteSheet1 = content.Load<SpriteSheet>("menu/menuSheet1");
            spriteSheet2 = content.Load<SpriteSheet>("menu/menuSheet2");
            spriteSheet3 = content.Load<SpriteSheet>("menu/menuSheet3");
            spriteSheet4 = content.Load<SpriteSheet>("menu/menuSheet4");
            spriteSheet5 = content.Load<SpriteSheet>("menu/menuSheet5");
            spriteSheet6 = content.Load<SpriteSheet>("menu/menuSheet6");
            
            // The thumbstick sits at the centre of the dice ring: width 50 and height 50 + (-5) =
            // 45.
            Thumbstick = AddMenuObject(spriteSheet2, "joystick", "joystick", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(50f), GlobalProperties.getOneHeightPercentage(50f + commonHeightExtra, false)));
            
            // The bumpers flank the centre below the ring, at widths 40 and 60 and height 75 +
            // (-5) = 70. Their down sprite is passed as the selected frame and their up sprite as
            // the unselected one.
            LeftBumper = AddMenuObject(spriteSheet5, "leftBumper_down", "leftBumper_up", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(40f), GlobalProperties.getOneHeightPercentage(75f + commonHeightExtra, false)));
            RightBumper = AddMenuObject(spriteSheet5, "rightBumper_down", "rightBumper_up", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(60f), GlobalProperties.getOneHeightPercentage(75f + commonHeightExtra, false)));

              // Each die gets its highlighted and plain sprite, 24 frames per second with a single
              // frame, and a point on a ring around the thumbstick. The two lines after it flag
              // the sprite as a die and store its side label. Example: Dice1 lands at width 50,
              // height 20 + (-5) = 15.
              Dice1 = AddMenuObject(spriteSheet2, "2sided_selected", "2sided", 24, 1,
                                        new Vector2(GlobalProperties.getOneWidthPercentage(50f), GlobalProperties.getOneHeightPercentage(20f + commonHeightExtra, false)));
              Dice1.uISpriteObjectBase.dice = true;
              Dice1.uISpriteObjectBase.diceType = "2sided";
              
              Dice2 = AddMenuObject(spriteSheet2, "4sided_selected", "4sided", 24, 1,
                                        new Vector2(GlobalProperties.getOneWidthPercentage(65f), GlobalProperties.getOneHeightPercentage(30f + commonHeightExtra, false)));
              Dice2.uISpriteObjectBase.dice = true;
              Dice2.uISpriteObjectBase.diceType = "4sided";
              
              Dice3 = AddMenuObject(spriteSheet2, "6sided_selected", "6sided", 24, 1,
                                        new Vector2(GlobalProperties.getOneWidthPercentage(70f), GlobalProperties.getOneHeightPercentage(50f + commonHeightExtra, false)));
              Dice3.uISpriteObjectBase.dice = true;
              Dice3.uISpriteObjectBase.diceType = "6sided";

              Dice4 = AddMenuObject(spriteSheet2, "8sided_selected", "8sided", 24, 1,
                                        new Vector2(GlobalProperties.getOneWidthPercentage(65f), GlobalProperties.getOneHeightPercentage(70f + commonHeightExtra, false)));
              Dice4.uISpriteObjectBase.dice = true;
              Dice4.uISpriteObjectBase.diceType = "8sided";
              
              Dice5 = AddMenuObject(spriteSheet2, "10sided_selected", "10sided", 24, 1,
                                        new Vector2(GlobalProperties.getOneWidthPercentage(50f), GlobalProperties.getOneHeightPercentage(80f + commonHeightExtra, false)));
              Dice5.uISpriteObjectBase.dice = true;
              Dice5.uISpriteObjectBase.diceType = "10sided";

              Dice6 = AddMenuObject(spriteSheet2, "12sided_selected", "12sided", 24, 1,
                                        new Vector2(GlobalProperties.getOneWidthPercentage(35f), GlobalProperties.getOneHeightPercentage(70f + commonHeightExtra, false)));
              Dice6.uISpriteObjectBase.dice = true;
              Dice6.uISpriteObjectBase.diceType = "12sided";

              Dice7 = AddMenuObject(spriteSheet2, "20sided_selected", "20sided", 24, 1,
                                        new Vector2(GlobalProperties.getOneWidthPercentage(30f), GlobalProperties.getOneHeightPercentage(50f + commonHeightExtra, false)));
              Dice7.uISpriteObjectBase.dice = true;
              Dice7.uISpriteObjectBase.diceType = "20sided";

              Dice8 = AddMenuObject(spriteSheet2, "100sided_selected", "100sided", 24, 1,
                                        new Vector2(GlobalProperties.getOneWidthPercentage(35f), GlobalProperties.getOneHeightPercentage(30f + commonHeightExtra, false)));
              Dice8.uISpriteObjectBase.dice = true;
              Dice8.uISpriteObjectBase.diceType = "100sided";

              
              // drawDiced and UpdateDices walk this order rather than Dice1 to Dice8. A caller
              // stepping through diceList by index meets the 10-sided die at index 0 and the
              // 2-sided die at index 1.
              diceList.Add(Dice5);
              diceList.Add(Dice1);
              diceList.Add(Dice2);
              diceList.Add(Dice3);
              diceList.Add(Dice8);
              diceList.Add(Dice7);
              diceList.Add(Dice4);
              diceList.Add(Dice6);

              // The same name is passed for both states, so both indices point at one frame.
              // Unlike the dice, these heights do not add commonHeightExtra.
              Bkg1 = AddMenuObject(spriteSheet6, "screen1_dices", "screen1_dices", 24, 1, 
                                        new Vector2(GlobalProperties.getOneWidthPercentage(74f), GlobalProperties.getOneHeightPercentage(67.9f, false)));

              Bkg2 = AddMenuObject(spriteSheet6, "screen1_text", "screen1_text", 24, 1, 
                                        new Vector2(GlobalProperties.getOneWidthPercentage(50f), GlobalProperties.getOneHeightPercentage(35f, false)));
              
              // The candle runs 96 frames at 15 per second, which is 6.4 seconds per pass, and is
              // placed at (10, 80). worldLocation2 to 4 hold the other three corners of the same
              // rectangle: (90, 80), (10, 20) and (90, 20).
              Candle   = AddMenuObject(spriteSheet1, "lightsOut_1", "light00", 15, 96, new Vector2(GlobalProperties.getOneWidthPercentage(10f), GlobalProperties.getOneHeightPercentage(80f, false)));
              Candle.uISpriteObjectBase.worldLocation2 = new Vector2(GlobalProperties.getOneWidthPercentage(90f), GlobalProperties.getOneHeightPercentage(80f, false));
              Candle.uISpriteObjectBase.worldLocation3 = new Vector2(GlobalProperties.getOneWidthPercentage(10f), GlobalProperties.getOneHeightPercentage(20f, false));
              Candle.uISpriteObjectBase.worldLocation4 = new Vector2(GlobalProperties.getOneWidthPercentage(90f), GlobalProperties.getOneHeightPercentage(20f, false));
              Candle.uISpriteObjectBase.spriteFade = 0.9f;

              // Both button choices are built at the origin and get no screen position here.
              AButton = AddMenuObject(spriteSheet6, "aButton", "aButton", 24, 1, Vector2.Zero);
              BButton = AddMenuObject(spriteSheet6, "bButton", "bButton", 24, 1, 
                                        new Vector2(0f, 0f));
              PawnLogo = AddMenuObject(spriteSheet6, "Elsatra", "Elsatra", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(50f), GlobalProperties.getOneHeightPercentage(50f, false)));
              PawnLogo.uISpriteObjectBase.stretcher = true;

              initialized = true;
        }

        /// <summary>
        /// Draws every die in diceList order through its MenuChoice. An empty list, as before
        /// Initialize, draws nothing.
        /// </summary>
        public static void drawDiced(SpriteBatch spriteBatch)
        {
            foreach (MenuChoice diceObject in diceList)
            {
                diceObject.Draw(spriteBatch);
            }
        }

        /// <summary>
        /// Advances every die in the same order as drawDiced. An empty list does nothing.
        /// </summary>
        public static void UpdateDices(GameTime gameTime)
        {
            foreach (MenuChoice diceObject in diceList)
            {
                diceObject.Update(gameTime);
            }
        }

        /// <summary>
        /// Resolves both sprite names to indices in the given sheet and wraps them, together with
        /// the frame rate, frame count and position, in a new MenuChoice. Example: (spriteSheet2,
        /// "2sided_selected", "2sided", 24, 1, p) gives a one-frame choice at p.
        /// </summary>
        public static MenuChoice AddMenuObject(SpriteSheet spriteSheet,
            string spriteIndexLocationSelected, string spriteIndexLocationUnselected,
            int animationFramesPerSecond, int animationFrameCount, Vector2 worldLocation)
        {
            int spriteIndexSelected     = spriteSheet.GetIndex(spriteIndexLocationSelected);
            int spriteIndexUnselected   = spriteSheet.GetIndex(spriteIndexLocationUnselected);

            return new MenuChoice(spriteSheet, spriteIndexSelected, spriteIndexUnselected,
                                animationFramesPerSecond, animationFrameCount, worldLocation, 
                                GlobalProperties.getSize());
        }


        /// <summary>
        /// Keys are case-sensitive and differ from the field names, for example "frameMp" returns
        /// FrameMpBkg. Any key not listed, including null, falls through to PawnLogo, so a mistyped
        /// key returns the logo instead of throwing.
        /// </summary>
        public static MenuChoice getMenuChoice(string name)
        {
            switch (name)
            {
                case "storyBkg":
                    return StoryBkg;
                case "storyFrame":
                    return StoryFrame;
                case "storyFrameArrows":
                    return StoryFrameArrows;
                case "frameBkg":
                    return FrameBkg;
                case "logo":
                    return Logo;
                case "frameMp":
                    return FrameMpBkg;
                case "loadingBarEmpty":
                    return LoadingBarEmpty;
                case "loadingBarFilled":
                    return LoadingBarFilled;
                case "instructions":
                    return Instructions;
                case "buyTheGameBkg":
                    return BuyTheGameBKG;
                case "messagebackground":
                    return Messagebackground;
                case "highscore":
                    return Highscore;
                case "aButton":
                    return AButton;
                case "bButton":
                    return BButton;
                case "pawnLogo":
                    return PawnLogo;
            }

            return PawnLogo;
        }

        /// <summary>
        /// Advances the animation of only the aButton, bButton and pawnLogo choices. Every other
        /// key, listed or not, returns with nothing changed.
        /// </summary>
        public static void Update(GameTime gameTime, string name)
        {
            switch (name)
            {
                case "storyFrame":
                    break;
                case "frameBkg":
                    break;
                case "logo":
                    break;
                case "frameMp":
                    break;
                case "loadingBarEmpty":
                    break;
                case "loadingBarFilled":
                    break;
                case "instructions":
                    break;
                case "buyTheGameBkg":
                    break;
                case "messagebackground":
                    break;
                case "highscore":
                    break;
                case "aButton":
                    AButton.Update(gameTime);
                    break;
                case "bButton":
                    BButton.Update(gameTime);
                    break;
                case "pawnLogo":
                    PawnLogo.Update(gameTime);
                    break;
            }
        }

        /// <summary>
        /// Draws the one choice named by the key. It uses the same keys as getMenuChoice except
        /// storyBkg and storyFrameArrows, which draw nothing here, as does an unknown key. The
        /// named field must be non-null.
        /// </summary>
        public static void Draw(SpriteBatch spriteBatch, string name)
        {
            switch (name)
            {
                case "storyFrame":
                    StoryFrame.Draw(spriteBatch);
                    break;
                case "frameBkg":
                    FrameBkg.Draw(spriteBatch);
                    break;
                case "logo":
                    Logo.Draw(spriteBatch);
                    break;
                case "frameMp":
                    FrameMpBkg.Draw(spriteBatch);
                    break;
                case "loadingBarEmpty":
                    LoadingBarEmpty.Draw(spriteBatch);
                    break;
                case "loadingBarFilled":
                    LoadingBarFilled.Draw(spriteBatch);
                    break;
                case "instructions":
                    Instructions.Draw(spriteBatch);
                    break;
                case "buyTheGameBkg":
                    BuyTheGameBKG.Draw(spriteBatch);
                    break;
                case "messagebackground":
                    Messagebackground.Draw(spriteBatch);
                    break;
                case "highscore":
                    Highscore.Draw(spriteBatch);
                    break;
                case "aButton":
                    AButton.Draw(spriteBatch);
                    break;
                case "bButton":
                    BButton.Draw(spriteBatch);
                    break;
                case "pawnLogo":
                    PawnLogo.Draw(spriteBatch);
                    break;
            }
        }
    }
}
