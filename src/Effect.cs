/*
 * Implements a sprite-sheet sprite that fades its alpha toward a target, cycles animation frames
 * from the game clock, moves by its velocity, and offers box and circle hit tests. The caller sets
 * active and a targetPower, then calls Update once per frame and Draw inside an open SpriteBatch;
 * while inactive it neither updates, draws nor collides. Update picks the base frame from
 * selected, adds the animation offset and writes spriteIndex, which every size, rectangle and
 * center property reads. Draw uses one of three modes: a screen-covering stretch, a partial
 * horizontal fill, or a plain scaled draw.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using SpriteSheetRuntime;

namespace Dice
{
    /// <summary>
    /// spriteIndex is never set by the constructor, so until the first active Update or a Frame
    /// assignment the size and rectangle properties read sheet index 0.
    /// </summary>
    class Effect
    {
        /// <summary>
        /// WorldRectangle, BoundingBoxRect and WorldCenter treat this as the top-left corner, while
        /// Draw places the frame's center on it because it draws with RelativeCenter as origin.
        /// </summary>
        private Vector2 worldLocation = Vector2.Zero;
        /// <summary>
        /// Pixels per second; Update scales it by elapsed seconds.
        /// </summary>
        private Vector2 velocity = Vector2.Zero;
        public SpriteSheet spriteSheet;
        /// <summary>
        /// Scale for the plain and filler draws; the stretcher draw ignores it. Only the
        /// constructor sets it, so passing 0 draws nothing visible in those two modes.
        /// </summary>
        private float GlobalSize = 0;
        private int spriteIndex;
        private int spriteIndexUnselected;
        /// <summary>
        /// First frame of the selected and unselected loops; Update adds the cycling offset to
        /// whichever one selected picks.
        /// </summary>
        private int startIndexSelected;
        private int startIndexUnselected;
        /// <summary>
        /// Multiplies targetColor in Draw; it starts at 0, so a new effect is invisible until a
        /// reverse fade raises it or it is set directly.
        /// </summary>
        public float alphaLevel = 0;
        /// <summary>
        /// Level Update moves alphaLevel toward; in a normal fade, reaching it deactivates the
        /// effect.
        /// </summary>
        public float targetPower = 0;
        public float alphaChangeRate = 0.02f;
        /// <summary>
        /// Update overwrites this with 24 on every active call, so the constructor's value lasts
        /// only until then.
        /// </summary>
        private int animationFramesPerSecond;
        private int animationFrameCount = 1;
        private float frameTime = 0.1f;
        private float timeForCurrentFrame ;
        private Color tintColor = Color.White;
        public Color targetColor = Color.White;
        private float rotation =0;
        private float time;
        public bool active=false;
        public bool filler = false;
        public bool stretcher = false;
        public bool Animate =true;
        public bool AnimatedWhenStopped =true;
        public bool Collidable =true;
        public bool selected = false;

        public bool reverseFading = false;

        /// <summary>
        /// Percentage of the frame width shown in filler mode; 50 draws the left half.
        /// </summary>
        public int filledValue = 0;

        //-->COLLISION
        public int CollisionRadius = 0;
        public int BoundingXPadding = 0;
        public int BoundingYPadding = 0;
        //<---


        public Effect(SpriteSheet spriteSheet, int spriteIndexSelected, int spriteIndexUnselected, int animationFramesPerSecond, int animationFrameCount, Vector2 worldLocation, Vector2 velocity, float globalSize)
        {
            this.startIndexSelected = spriteIndexSelected;
            this.startIndexUnselected = spriteIndexUnselected;
            this.spriteSheet = spriteSheet;
            this.worldLocation = worldLocation;
            this.velocity = velocity;
            this.animationFrameCount = animationFrameCount;
            this.animationFramesPerSecond = animationFramesPerSecond;
            this.GlobalSize = globalSize;
        }

        public int AnimationFrameCount
        {
            get { return animationFrameCount; }
            set { animationFrameCount = value; }
        }

        public int frameWidth
        {
            get { return this.spriteSheet.SourceRectangle(spriteIndex).Width; }
        }
        public int frameHeight
        {
            get { return this.spriteSheet.SourceRectangle(spriteIndex).Height; }
        }
       

        public Color TintColor
        {
            get
            {
                return this.tintColor;
            }
            set
            {
                this.tintColor = value;
            }
        }

        /// <summary>
        /// The rotation of the sprite in radians.
        /// </summary>
        public float Rotation
        {
            get
            {
                return this.rotation;
            }
            set
            {
                // C# % keeps the dividend's sign, so results lie in (-2π, 2π): 7 becomes about
                // 0.717 and -7 about -0.717.
                this.rotation = value % MathHelper.TwoPi;
            }
        }

        public int Frame
        {
            get
            {
                return this.spriteIndex;
            }
            set
            {
                // The value is used as a frame name: 3 looks up the sheet entry named "3", so the
                // getter can return a different number. An Update with Animate set overwrites it.
                this.spriteIndex = spriteSheet.GetIndex(value.ToString());
            }
        }



        public float FrameTime
        {
            get
            {
                return this.frameTime;
            }
            set
            {
                // Negative values are clamped to 0.
                this.frameTime = MathHelper.Max(0, value);
            }
        }

        public Rectangle Source
        {
            get { return this.spriteSheet.SourceRectangle(spriteIndex); }
        }

        public Vector2 WorldLocation
        {
            get { return this.worldLocation; }
            set { this.worldLocation = value; }
        }
        public Vector2 Velocity
        {
            get { return this.velocity; }
            set { this.velocity = value; }
        }
        public Rectangle WorldRectangle
        {
            get
            {
                // Uses the current frame's unscaled size; GlobalSize is not applied.
                return new Rectangle((int)this.worldLocation.X,
                    (int)this.worldLocation.Y,
                    this.spriteSheet.SourceRectangle(spriteIndex).Width,
                    this.spriteSheet.SourceRectangle(spriteIndex).Height
                );
            }
        }
        public Vector2 ScreenCenter
        {
            // Returns WorldLocation unchanged; no camera offset is applied.
            get { return this.worldLocation; }
        }

        /// <summary>
        /// The center of the sprite, relative to its top-left corner.
        /// </summary>
        public Vector2 RelativeCenter
        {
            get
            {
                // Integer halves: a 33-pixel-wide frame gives 16.
                return new Vector2(

        
                    this.spriteSheet.SourceRectangle(spriteIndex).Width / 2,
                    this.spriteSheet.SourceRectangle(spriteIndex).Height / 2);
            }
        }

        public Vector2 WorldCenter
        {
            get
            {
                return worldLocation + RelativeCenter;
            }
        }


        
        public Rectangle BoundingBoxRect
        {
            get
            {
                // Shrinks the frame by each padding on both sides: a 64 by 64 frame with X padding
                // 8 and Y padding 4 gives a box at (x+8, y+4) sized 48 by 56. GlobalSize is not
                // applied.
                return new Rectangle(
                    (int)worldLocation.X + BoundingXPadding,
                    (int)worldLocation.Y + BoundingYPadding,
                    this.spriteSheet.SourceRectangle(spriteIndex).Width  - (BoundingXPadding * 2),
                    this.spriteSheet.SourceRectangle(spriteIndex).Height - (BoundingYPadding * 2));
            }
        }
        public bool IsBoxColliding(Rectangle OtherBox)
        {
            if (Collidable && active)
                return BoundingBoxRect.Intersects(OtherBox);
            else
                return false;
        }

        public bool IsCircleColliding(Vector2 otherCenter, float otherRadius)
        {
            if (Collidable && active)
            {
                float dis = Vector2.Distance(this.WorldCenter, otherCenter);

                // Strict comparison: centers 10 apart with radii 4 and 6 do not collide. With
                // CollisionRadius left at 0, only the other radius counts.
                if (dis < (this.CollisionRadius + otherRadius))
                {
                    return true;
                }
                else
                    return false;
            }
            else
                return false;

        }
        public void RotateTo(Vector2 direction)
        {
            // Atan2 returns values in (-π, π], which the modulo leaves as is; direction (1, 0)
            // gives 0 and (0, 1) gives π/2.
            this.Rotation = (float)Math.Atan2(direction.Y, direction.X);
        }

        public virtual void Update(GameTime gameTime)
        {
            if (active)
            {
                // Alpha moves by alphaChangeRate per update, not per second; from 1 to 0 at 0.02
                // takes 50 updates. A normal fade stops on its target, never below it.
                if(!reverseFading){
                    if (alphaLevel > targetPower)
                    {
                        alphaLevel = MathHelper.Max(targetPower, alphaLevel - alphaChangeRate);
                    }
                }else{
                    if (alphaLevel < targetPower)
                    {
                        // Only the lower bound is clamped here, so the rise is not capped at
                        // targetPower: alpha 0.99, target 1 and rate 0.02 give 1.01, after which
                        // the check above stops further increases.
                        alphaLevel = MathHelper.Max(0, alphaLevel + alphaChangeRate);
                    }
                }

                // Exact equality works because the Max above lands exactly on targetPower. A
                // reverse fade never deactivates here, and a normal fade starting below its target
                // leaves alpha unchanged and stays active.
                if (alphaLevel == targetPower && !reverseFading) active = false;


                float elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;
                this.timeForCurrentFrame += elapsed;
                // The frame comes from total game time, not time since activation, so effects with
                // equal frame counts animate in step and a newly activated one starts mid-loop.
                this.time = (float)gameTime.TotalGameTime.TotalSeconds;
                this.animationFramesPerSecond = 24;

                if (this.Animate)
                {
                    if (selected) spriteIndex = startIndexSelected;
                    else spriteIndex = startIndexUnselected;

                    // At 2.3 s, 2.3 × 24 = 55.2 truncates to 55, and with 8 frames 55 % 8 = 7,
                    // giving start + 7. A frame count of 0 throws DivideByZeroException.
                    this.spriteIndex += (int)(time * this.animationFramesPerSecond) % this.animationFrameCount;
                }

                 worldLocation += velocity * elapsed;
                
            }

        }

        public virtual void Draw(SpriteBatch spriteBatch)
        {
            if (active)
            {

                // Stretcher is checked before filler; every mode tints targetColor by alphaLevel
                // and rotates about RelativeCenter, and the plain mode draws the frame scaled by
                // GlobalSize, centered on WorldLocation.
                if (this.stretcher)
                {
                    // Covers a rectangle twice the screen's width and height, centered on
                    // WorldLocation.
                    spriteBatch.Draw(this.spriteSheet.Texture, new Rectangle((int)this.ScreenCenter.X, (int)this.ScreenCenter.Y, (int)GlobalProperties.ScreenSize.X*2, (int)GlobalProperties.ScreenSize.Y*2), new Rectangle(this.spriteSheet.SourceRectangle(spriteIndex).X, this.spriteSheet.SourceRectangle(spriteIndex).Y, this.spriteSheet.SourceRectangle(spriteIndex).Width, this.spriteSheet.SourceRectangle(spriteIndex).Height), this.targetColor * this.alphaLevel, this.rotation, RelativeCenter, SpriteEffects.None, 0);

                }
                else if (this.filler)
                {
                    // For a 200-pixel frame at 37 percent and GlobalSize 1.5, 200 × 37 / 100 = 74
                    // source pixels are cropped from the left and drawn 111 wide. The origin stays
                    // at the full frame's center, so the left edge stays where the full bar's
                    // would be and the bar shrinks from the right.
                    spriteBatch.Draw(this.spriteSheet.Texture, new Rectangle((int)this.ScreenCenter.X, (int)this.ScreenCenter.Y, (int)(this.spriteSheet.SourceRectangle(spriteIndex).Width * filledValue / 100 * GlobalSize), (int)(this.spriteSheet.SourceRectangle(spriteIndex).Height * GlobalSize)), new Rectangle(this.spriteSheet.SourceRectangle(spriteIndex).X, this.spriteSheet.SourceRectangle(spriteIndex).Y, this.spriteSheet.SourceRectangle(spriteIndex).Width * filledValue / 100, this.spriteSheet.SourceRectangle(spriteIndex).Height), this.targetColor * this.alphaLevel, this.rotation, RelativeCenter, SpriteEffects.None, 0);
                  
                }
                else spriteBatch.Draw(this.spriteSheet.Texture, this.ScreenCenter, this.spriteSheet.SourceRectangle(spriteIndex), this.targetColor * this.alphaLevel, this.rotation, RelativeCenter, GlobalSize, SpriteEffects.None, 0);
            }
        }

    }
}
