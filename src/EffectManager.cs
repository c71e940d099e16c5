/*
 * Loads one sprite sheet and builds two full-screen Effect overlays from its "whiteScreen" sprite,
 * keeping both in effectList so that Update advances each of them every frame. Draw renders every
 * listed effect except CoveredEffect, which screens draw themselves. activateCoveredEffect and
 * deActivateCoveredEffect set that overlay's colour, target and fading direction, so other screens
 * can fade to and from black. Initialize must run first, because the effect fields stay null until
 * it does.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using SpriteSheetRuntime;

namespace Dice
{
    static class EffectManager
    {
        static SpriteSheet spriteSheet1;

        public static List<Effect> effectList = new List<Effect>();


        public static Effect WhiteFrame;
        public static Effect CoveredEffect;

        static Vector2 ScreenSize = Vector2.Zero;

        public static void Initialize(ContentManager Content)
        {
            spriteSheet1 = Content.Load<SpriteSheet>("Effects/effectSheet1");

            WhiteFrame = addEffectSprite(spriteSheet1, "whiteScreen", "whiteScreen", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(50), GlobalProperties.getOneHeightPercentage(40, false)));
            CoveredEffect = addEffectSprite(spriteSheet1, "whiteScreen", "whiteScreen", 24, 1, new Vector2(GlobalProperties.getOneWidthPercentage(50), GlobalProperties.getOneHeightPercentage(40, false)));

            WhiteFrame.stretcher = true;

            CoveredEffect.stretcher = true;

            effectList.Add(WhiteFrame);
            effectList.Add(CoveredEffect);
        }

        /// <summary>
        /// Looks up both sprite names on the sheet to get their frame indexes. It then passes them,
        /// with the location, a zero vector and GlobalProperties.getSize(), to the Effect
        /// constructor.
        /// </summary>
        public static Effect addEffectSprite(SpriteSheet spriteSheet, string spriteIndexLocationSelected, string spriteIndexLocationUnselected, int animationFramesPerSecond, int animationFrameCount, Vector2 worldLocation)
        {
            int IndexSelected = spriteSheet.GetIndex(spriteIndexLocationSelected);
            int IndexUnSelected = spriteSheet.GetIndex(spriteIndexLocationUnselected);

            return new Effect(spriteSheet, IndexSelected, IndexUnSelected, animationFramesPerSecond, animationFrameCount, worldLocation, new Vector2(0, 0), GlobalProperties.getSize());
        }

        public static void Update(GameTime gameTime)
        {
            foreach (Effect ef in effectList)
            {
                ef.Update(gameTime);
            }
        }

        public static void Draw(SpriteBatch spriteBatch)
        {
            foreach (Effect ef in effectList)
            {
                // Screens such as LogoScreen draw CoveredEffect directly before calling this
                // method, so it is skipped here to avoid drawing it twice.
                if (ef != CoveredEffect)
                    ef.Draw(spriteBatch);
            }
        }
        /// <summary>
        /// Resets the overlay to alpha 0 with a black target at 0.5. Callers such as LogoScreen
        /// overwrite targetPower and alphaLevel right after this call.
        /// </summary>
        public static void activateCoveredEffect()
        {
            CoveredEffect.alphaLevel = 0;
            CoveredEffect.targetColor = Color.Black;
            CoveredEffect.targetPower = 0.5f;
            CoveredEffect.reverseFading = true;
            CoveredEffect.active = true;
        }
        /// <summary>
        /// Unlike activateCoveredEffect, this leaves alphaLevel untouched. Only the target power
        /// and the reverseFading flag change, and active stays true.
        /// </summary>
        public static void deActivateCoveredEffect()
        {
            CoveredEffect.targetPower = 0;
            CoveredEffect.reverseFading = false;
            CoveredEffect.active = true;
        }

    }
}
