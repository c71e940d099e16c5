/*
 * Wraps a uISprite built from a sheet, two frame indices, an animation rate and length, and a
 * position, and forwards Update and Draw to it. It also raises a Selected event carrying the index
 * of the player who chose it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using SpriteSheetRuntime;
using System;

namespace Dice
{
    class MenuChoice
    {
        /// <summary>
        /// Public so that Menu can set sprite flags, extra locations and fade directly after
        /// construction.
        /// </summary>
        public uISprite uISpriteObjectBase;
        SpriteSheet spriteSheet;
        int spriteIndexSelected;
        int spriteIndexUnselected;
        int animationFramesPerSecond;
        int animationFrameCount;
        Vector2 worldLocation;

        public event EventHandler<PlayerIndexEventArgs> Selected;
        /// <summary>
        /// Raises Selected with the given player index; with no handler attached, the null check
        /// makes this do nothing. Because it is protected internal virtual, derived classes can add
        /// behaviour around the raise.
        /// </summary>
        protected internal virtual void OnSelectEntry(PlayerIndex playerIndex)
        {
            if (Selected != null)
                Selected(this, new PlayerIndexEventArgs(playerIndex));
        }

        public MenuChoice(SpriteSheet spriteSheet, int spriteIndexSelected, int spriteIndexUnselected,
                            int animationFramesPerSecond, int animationFrameCount, Vector2 worldLocation, float globalSize)
        {
            // The fields keep the constructor arguments; worldLocation is a Vector2 struct, so it
            // holds its own copy of the position.
            this.spriteSheet = spriteSheet;
            this.spriteIndexSelected = spriteIndexSelected;
            this.spriteIndexUnselected = spriteIndexUnselected;
            this.animationFramesPerSecond = animationFramesPerSecond;
            this.animationFrameCount = animationFrameCount;
            this.worldLocation = worldLocation;
            this.uISpriteObjectBase = new uISprite(this.spriteSheet, this.spriteIndexSelected, this.spriteIndexUnselected,
                                                    animationFramesPerSecond, animationFrameCount,
                                                        this.worldLocation, new Vector2(0, 0));
            this.uISpriteObjectBase.active = true;
        }

        public void Update(GameTime gameTime)
        {
            this.uISpriteObjectBase.Update(gameTime);
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            this.uISpriteObjectBase.Draw(spriteBatch);
        }
    }
}
