/*
 * Represents one animated sprite from a sprite sheet that can also act as a die, with up to twelve
 * extra dice shown beside it. Update refreshes opacity values from GlobalProperties flags. While
 * active, Update also picks the frame from total game time and moves the sprite by velocity. Draw
 * chooses one of four modes from the dice, stretcher and filler flags. The extra dice live in
 * worldLocation2 to worldLocation13, where Vector2.Zero means empty: addDice fills them in order
 * using the shared GlobalProperties.nrOfDices counter, rollDices rolls each filled one into
 * GlobalProperties result fields, and removeAllDices empties them.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using SpriteSheetRuntime;

namespace Dice
{
    /// <summary>
    /// Holds position, animation, collision and dice state for one element. Most fields are public,
    /// so callers configure modes and flags by setting them directly rather than through methods.
    /// </summary>
    class uISprite
    {
        //spriteSheet
        public SpriteSheet spriteSheet;
        /// <summary>
        /// Overwritten with total game time on every active Update, so the animation phase follows
        /// the game clock.
        /// </summary>
        private float time = 0f;

        /// <summary>
        /// Frame currently drawn. Update recomputes it each active frame from a start index plus an
        /// animation offset, which overrides any value set through Frame while Animate is true.
        /// </summary>
        private int spriteIndex = 0;
        private int spriteIndexUnselected = 0;

        /// <summary>
        /// worldLocation is the main draw position, and Draw treats it as the frame's center.
        /// worldLocation2 to worldLocation13 are twelve extra slots, and Vector2.Zero marks a slot
        /// as empty for addDice, rollDices and Draw alike.
        /// </summary>
        public Vector2 worldLocation = Vector2.Zero, worldLocation2 = Vector2.Zero, worldLocation3 = Vector2.Zero, worldLocation4 = Vector2.Zero, worldLocation5 = Vector2.Zero,
            worldLocation6 = Vector2.Zero, worldLocation7 = Vector2.Zero, worldLocation8 = Vector2.Zero, worldLocation9 = Vector2.Zero, worldLocation10 = Vector2.Zero, worldLocation11 = Vector2.Zero, worldLocation12 = Vector2.Zero, worldLocation13 = Vector2.Zero;
        /// <summary>
        /// Pixels per second; Update adds it to worldLocation scaled by the frame's elapsed
        /// seconds.
        /// </summary>
        private Vector2 velocity = Vector2.Zero;

        /// <summary>
        /// Length of the animation strip, used as a modulus in Update. Zero throws
        /// DivideByZeroException once an active, animating sprite updates.
        /// </summary>
        public int animationFrameCount = 1;
        public int startFrameIndex = 0;
        private float frameTime = .1f;
        public float timeForCurrentFrame = 0;
        private Color tintColor = Color.White;
        private float rotation = 0f;
        /// <summary>
        /// Multiplies the drawn size and frameWidth. It is not applied to frameHeight,
        /// WorldRectangle or BoundingBoxRect.
        /// </summary>
        public float scale = 1f;
        /// <summary>
        /// Opacity for the extra dice only. Update sets it to 0.5 while
        /// GlobalProperties.showTotalResult is true, else to 1.
        /// </summary>
        public float dicesAlpha = 1f;
        /// <summary>
        /// Opacity multiplier for the main frame. Trial-mode drawing of some dice types subtracts
        /// 0.5 from it.
        /// </summary>
        public float spriteFade = 1f;

        public bool active = false;
        public bool Animate = true;
        public bool AnimatedWhenStopped = true;

        /// <summary>
        /// Select which of the two small 100-sided icons is highlighted: Update gives the chosen
        /// one fade 1 and the other 0.5. If both are false, the fades keep their previous values,
        /// which start at 0. addDice marks a new die special when the second is chosen.
        /// </summary>
        public bool specialDice100Selected1 = true;
        public bool specialDice100Selected2 = false;
        public float special100DiceFade1 = 0f;
        public float special100DiceFade2 = 0f;
        
        /// <summary>
        /// Choose the Draw mode. dice is checked first, then stretcher, then filler, so only the
        /// first true flag takes effect; with none set, the plain mode runs.
        /// </summary>
        public bool filler = false;
        public bool stretcher = false;
        public bool dice = false;

        /// <summary>
        /// One flag per extra slot, special1 for worldLocation2 through special12 for
        /// worldLocation13. rollDices passes each to rollSpecialDice with diceType.
        /// </summary>
        public bool special1 = false;
        public bool special2 = false;
        public bool special3 = false;
        public bool special4 = false;
        public bool special5 = false;
        public bool special6 = false;
        public bool special7 = false;
        public bool special8 = false;
        public bool special9 = false;
        public bool special10 = false;
        public bool special11 = false;
        public bool special12 = false;

      

        /// <summary>
        /// Percent of the frame width revealed in filler mode.
        /// </summary>
        public int filledValue;
        /// <summary>
        /// Seconds of the last active frame, stored by Update and used to scale velocity.
        /// </summary>
        public float elapsed = 0;
     
        /// <summary>
        /// One-shot request: the next active Update zeroes the frame timers for that frame and then
        /// clears the flag.
        /// </summary>
        public bool restart = false;
        /// <summary>
        /// First frame of the strip when selected or not. Update adds the animation offset to
        /// whichever applies, and the extra dice always draw startIndexSelected.
        /// </summary>
        public int startIndexSelected = 0;
        public int startIndexUnselected = 0;

        /// <summary>
        /// Both collision tests return false unless Collidable and active are true.
        /// </summary>
        public bool Collidable = true;
        public bool selected = false;
        public bool phantom = false;

        

        /// <summary>
        /// Radius used by IsCircleColliding, measured from WorldCenter.
        /// </summary>
        public int CollisionRadius = 0;
        /// <summary>
        /// Inset applied on each side of BoundingBoxRect. A 64-wide frame at x 100 with
        /// BoundingXPadding 8 gives a box from x 108 that is 48 wide.
        /// </summary>
        public int BoundingXPadding = 0;
        public int BoundingYPadding = 0;

        /// <summary>
        /// Frames advanced per second of game time. Zero keeps the frame on its start index.
        /// </summary>
        public int animationFramesPerSecond = 0;

        /// <summary>
        /// Passed to rollSpecialDice. Draw also compares it with "20sided", "12sided" and
        /// "100sided" for trial-mode dimming and the 100-sided extras.
        /// </summary>
        public string diceType = "";



        /// <summary>
        /// Both the current frame and startFrameIndex begin at the selected index. active starts
        /// false, so Update neither animates nor moves the sprite and Draw shows nothing until a
        /// caller activates it.
        /// </summary>
        public uISprite(SpriteSheet spriteSheet, int spriteIndexSelected, int spriteIndexUnselected, int animationFramesPerSecond, int animationFrameCount, Vector2 worldLocation, Vector2 velocity)
        {
            startIndexSelected = spriteIndexSelected;
            startIndexUnselected = spriteIndexUnselected;
            this.spriteSheet = spriteSheet;
            this.worldLocation = worldLocation;
            this.velocity = velocity;
            this.animationFrameCount = animationFrameCount;
            this.animationFramesPerSecond = animationFramesPerSecond;
            startFrameIndex = spriteIndexSelected;
            spriteIndex = spriteIndexSelected;
        }

        public int AnimationFrameCount
        {
            get { return animationFrameCount; }
            set { animationFrameCount = value; }
        }

        /// <summary>
        /// Looks up a frame by name in the sheet and makes it the unselected start frame; the
        /// change appears on the next animated Update while unselected.
        /// </summary>
        public void changeFirstIndex(string index)
        {
            startIndexUnselected = spriteSheet.GetIndex(index);
        }

      

        /// <summary>
        /// Width of the current frame times scale, whereas frameHeight below stays unscaled.
        /// </summary>
        public float frameWidth
        {
            get { return spriteSheet.SourceRectangle(spriteIndex).Width * scale; }
        }
        public int frameHeight
        {
            get { return spriteSheet.SourceRectangle(spriteIndex).Height; }
        }

        public Color TintColor
        {
            get { return tintColor; }
            set { tintColor = value; }
        }

        public float Rotation
        {
            get { return rotation; }
            // Wraps the angle with the float remainder, so 7 becomes about 0.72. Negative input
            // stays negative: -7 gives about -0.72.
            set { rotation = value % (float)(Math.PI * 2.0f); }
        }

        public int Frame
        {
            get { return spriteIndex; }
            set { spriteIndex = value; }
        }



        public float FrameTime
        {
            get { return frameTime; }
            // Negative values are clamped to zero.
            set { frameTime = MathHelper.Max(0, value); }
        }

        public Rectangle Source
        {
            get { return spriteSheet.SourceRectangle(spriteIndex); }
        }

        public Vector2 WorldLocation
        {
            get { return worldLocation; }
            set { worldLocation = value; }
        }

        public Vector2 Velocity
        {
            get { return velocity; }
            set { velocity = value; }
        }

        /// <summary>
        /// Uses worldLocation as the top-left corner and the unscaled frame size.
        /// </summary>
        public Rectangle WorldRectangle
        {
            get
            {
                return new Rectangle(
                (int)worldLocation.X, (int)worldLocation.Y, spriteSheet.SourceRectangle(spriteIndex).Width, spriteSheet.SourceRectangle(spriteIndex).Height);
            }
        }

        /// <summary>
        /// Same as worldLocation. Draw passes it as the position with RelativeCenter as origin, so
        /// this is where the frame's middle lands.
        /// </summary>
        public Vector2 ScreenCenter
        {
            get
            {
                return worldLocation;
            }
        }

        /// <summary>
        /// Half the unscaled frame size. Integer division drops the odd pixel, so a 65x33 frame
        /// gives (32, 16).
        /// </summary>
        public Vector2 RelativeCenter
        {
            get
            {
                return new Vector2(spriteSheet.SourceRectangle(spriteIndex).Width / 2, spriteSheet.SourceRectangle(spriteIndex).Height / 2);
            }
        }

        /// <summary>
        /// Center used by IsCircleColliding: worldLocation plus half the frame.
        /// </summary>
        public Vector2 WorldCenter
        {
            get { return worldLocation + RelativeCenter; }
        }

        /// <summary>
        /// Padding above half the frame size makes the width or height negative.
        /// </summary>
        public Rectangle BoundingBoxRect
        {
            get
            {
                return new Rectangle(
                (int)worldLocation.X + BoundingXPadding,
                (int)worldLocation.Y + BoundingYPadding,
                spriteSheet.SourceRectangle(spriteIndex).Width - (BoundingXPadding * 2),
                spriteSheet.SourceRectangle(spriteIndex).Height - (BoundingYPadding * 2));
            }
        }

        /// <summary>
        /// Tests against BoundingBoxRect, which is unscaled and anchored at worldLocation as its
        /// top-left corner.
        /// </summary>
        public bool IsBoxColliding(Rectangle OtherBox)
        {
            if (Collidable == true && active == true)
            {
                return BoundingBoxRect.Intersects(OtherBox);
            }
            else
            {
                return false;
            }
        }

        public bool IsCircleColliding(Vector2 otherCenter, float otherRadius)
        {

            if (Collidable == true && active == true)
            {
                // Strict less-than, so circles that only touch do not collide. Radii 10 and 5 with
                // centers 15 apart give false.
                if (Vector2.Distance(WorldCenter, otherCenter) < (CollisionRadius + otherRadius))
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        #region velocityRotationStuff

        public void RotateTo(Vector2 direction)
        {
            // Atan2 returns the direction's angle in radians, so (0, 1) yields about 1.57. The
            // Rotation setter then wraps it.
            Rotation = (float)Math.Atan2(direction.Y, direction.X);
        }

        #endregion

        /// <summary>
        /// Runs every frame even when inactive. Alpha and the 100-sided fades are refreshed first;
        /// then, only while active, the frame is recomputed and the sprite moved.
        /// </summary>
        public virtual void Update(GameTime gameTime)
        {
            if (GlobalProperties.showTotalResult)
                dicesAlpha = 0.5f;
            else
                dicesAlpha = 1f;

            if (specialDice100Selected1)
            {
                special100DiceFade1 = 1f;
                special100DiceFade2 = 0.5f;
            }
            else if (specialDice100Selected2)
            {
                special100DiceFade2 = 1f;
                special100DiceFade1 = 0.5f;
            }

            time += .0167f;

            
            
            if (active == true)
            {

                // Seconds of this frame, shared by the frame timer and the movement step below.
                elapsed = (float)gameTime.ElapsedGameTime.TotalSeconds;
                timeForCurrentFrame += elapsed;

                    // Animation phase comes from total game time, not from the accumulated elapsed
                    // time.
                    time = (float)gameTime.TotalGameTime.TotalSeconds;
                    // Zeroing time here puts this one frame back on the start index.
                    if (restart)
                    {
                        timeForCurrentFrame = 0;
                        time = 0;
                        restart = false;
                    }
                    if (Animate == true)
                    {

                        // Starts from the base of the selected or unselected strip each frame, so
                        // the offset never accumulates.
                        if (selected)
                            spriteIndex = startIndexSelected;
                        else
                            spriteIndex = startIndexUnselected;
                        // The offset wraps within the strip. At 10 frames per second, 4 frames and
                        // 2.35 seconds, (int)23.5 is 23, and 23 % 4 is 3, giving start + 3.
                        spriteIndex += (int)(time * animationFramesPerSecond) % animationFrameCount;
                    }

                // Movement happens whether or not Animate is set, after the frame is chosen.
                worldLocation += velocity * elapsed;
            }
        }

        /// <summary>
        /// Rolls once per filled slot, stores each roll in the matching GlobalProperties result
        /// field and returns the sum. It returns 0 when every slot is empty, and empty slots leave
        /// their result fields unchanged.
        /// </summary>
        public int rollDices()
        {
            int result = 0;
            // Slot numbers are offset by one: worldLocation2 pairs with special1 and
            // diceNr1Result, up to worldLocation13 with special12 and diceNr12Result.
            if (worldLocation2 != Vector2.Zero)
            {
                GlobalProperties.diceNr1Result = GlobalProperties.rollSpecialDice(diceType, special1);
                result += GlobalProperties.diceNr1Result;
            }
            if (worldLocation3 != Vector2.Zero)
            {
                GlobalProperties.diceNr2Result = GlobalProperties.rollSpecialDice(diceType, special2);
                result += GlobalProperties.diceNr2Result;
            }
            if (worldLocation4 != Vector2.Zero)
            {
                GlobalProperties.diceNr3Result = GlobalProperties.rollSpecialDice(diceType, special3);
                result += GlobalProperties.diceNr3Result;
            }
            if (worldLocation5 != Vector2.Zero)
            {
                GlobalProperties.diceNr4Result = GlobalProperties.rollSpecialDice(diceType, special4);
                result += GlobalProperties.diceNr4Result;
            }
            if (worldLocation6 != Vector2.Zero)
            {
                GlobalProperties.diceNr5Result = GlobalProperties.rollSpecialDice(diceType, special5);
                result += GlobalProperties.diceNr5Result;
            }
            if (worldLocation7 != Vector2.Zero)
            {
                GlobalProperties.diceNr6Result = GlobalProperties.rollSpecialDice(diceType, special6);
                result += GlobalProperties.diceNr6Result;
            }
            if (worldLocation8 != Vector2.Zero)
            {
                GlobalProperties.diceNr7Result = GlobalProperties.rollSpecialDice(diceType, special7);
                result += GlobalProperties.diceNr7Result;
            }
            if (worldLocation9 != Vector2.Zero)
            {
                GlobalProperties.diceNr8Result = GlobalProperties.rollSpecialDice(diceType, special8);
                result += GlobalProperties.diceNr8Result;
            }
            if (worldLocation10 != Vector2.Zero)
            {
                GlobalProperties.diceNr9Result = GlobalProperties.rollSpecialDice(diceType, special9);
                result += GlobalProperties.diceNr9Result;
            }
            if (worldLocation11 != Vector2.Zero)
            {
                GlobalProperties.diceNr10Result = GlobalProperties.rollSpecialDice(diceType, special10);
                result += GlobalProperties.diceNr10Result;
            }
            if (worldLocation12 != Vector2.Zero)
            {
                GlobalProperties.diceNr11Result = GlobalProperties.rollSpecialDice(diceType, special11);
                result += GlobalProperties.diceNr11Result;
            }
            if (worldLocation13 != Vector2.Zero)
            {
                GlobalProperties.diceNr12Result = GlobalProperties.rollSpecialDice(diceType, special12);
                result += GlobalProperties.diceNr12Result;
            }
            return result;
        }

        /// <summary>
        /// Empties every extra slot, so Draw and rollDices skip them. GlobalProperties.nrOfDices is
        /// not changed here, and addDice picks the next slot from that counter, not from which
        /// slots are empty.
        /// </summary>
        public void removeAllDices()
        {
            worldLocation2 = Vector2.Zero;
            worldLocation3 = Vector2.Zero;
            worldLocation4 = Vector2.Zero;
            worldLocation5 = Vector2.Zero;
            worldLocation6 = Vector2.Zero;
            worldLocation7 = Vector2.Zero;
            worldLocation8 = Vector2.Zero;
            worldLocation9 = Vector2.Zero;
            worldLocation10 = Vector2.Zero;
            worldLocation11 = Vector2.Zero;
            worldLocation12 = Vector2.Zero;
            worldLocation13 = Vector2.Zero;
        }

        /// <summary>
        /// Fills the slot numbered by GlobalProperties.nrOfDices and then increments the counter.
        /// With 3 dice already, case 3 sets worldLocation5 to dice4Pos and the counter becomes 4.
        /// At 12 or more, nothing changes.
        /// </summary>
        public void addDice()
        {
            switch (GlobalProperties.nrOfDices)
            {
                case 0:
                    GlobalProperties.nrOfDices++;
                    worldLocation2 = GlobalProperties.dice1Pos;
                    // A die added while the second 100-sided option is chosen is flagged special.
                    // Otherwise the flag is cleared, so a refilled slot does not keep an earlier
                    // flag.
                    if(specialDice100Selected2)
                        special1 = true;
                    else
                        special1 = false;
                    break;
                case 1:
                    GlobalProperties.nrOfDices++;
                    worldLocation3 = GlobalProperties.dice2Pos;
                    if (specialDice100Selected2)
                        special2 = true;
                    else
                        special2 = false;
                    break;
                case 2:
                    GlobalProperties.nrOfDices++;
                    worldLocation4 = GlobalProperties.dice3Pos;
                    if (specialDice100Selected2)
                        special3 = true;
                    else
                        special3 = false;
                    break;
                case 3:
                    GlobalProperties.nrOfDices++;
                    worldLocation5 = GlobalProperties.dice4Pos;
                    if (specialDice100Selected2)
                        special4 = true;
                    else
                        special4 = false;
                    break;
                case 4:
                    GlobalProperties.nrOfDices++;
                    worldLocation6 = GlobalProperties.dice5Pos;
                    if (specialDice100Selected2)
                        special5 = true;
                    else
                        special5 = false;
                    break;
                case 5:
                    GlobalProperties.nrOfDices++;
                    worldLocation7 = GlobalProperties.dice6Pos;
                    if (specialDice100Selected2)
                        special6 = true;
                    else
                        special6 = false;
                    break;
                case 6:
                    GlobalProperties.nrOfDices++;
                    worldLocation8 = GlobalProperties.dice7Pos;
                    if (specialDice100Selected2)
                        special7 = true;
                    else
                        special7 = false;
                    break;
                case 7:
                    GlobalProperties.nrOfDices++;
                    worldLocation9 = GlobalProperties.dice8Pos;
                    if (specialDice100Selected2)
                        special8 = true;
                    else
                        special8 = false;
                    break;
                case 8:
                    GlobalProperties.nrOfDices++;
                    worldLocation10 = GlobalProperties.dice9Pos;
                    if (specialDice100Selected2)
                        special9 = true;
                    else
                        special9 = false;
                    break;
                case 9:
                    GlobalProperties.nrOfDices++;
                    worldLocation11 = GlobalProperties.dice10Pos;
                    if (specialDice100Selected2)
                        special10 = true;
                    else
                        special10 = false;
                    break;
                case 10:
                    GlobalProperties.nrOfDices++;
                    worldLocation12 = GlobalProperties.dice11Pos;
                    if (specialDice100Selected2)
                        special11 = true;
                    else
                        special11 = false;
                    break;
                case 11:
                    GlobalProperties.nrOfDices++;
                    worldLocation13 = GlobalProperties.dice12Pos;
                    if (specialDice100Selected2)
                        special12 = true;
                    else
                        special12 = false;
                    break;
                case 12:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Draws nothing while inactive. The modes are tried in the order dice, stretcher, filler,
        /// then a plain mode that draws up to four positions.
        /// </summary>
        public virtual void Draw(SpriteBatch spriteBatch)
        {
            
            if (active == true)
            {
                if (dice)
                {
                    // Applied to the extra dice only; the main die is drawn at full scale.
                    float extraDiceScale = 0.5f;
                    // The main die is hidden when worldLocation is zero or
                    // GlobalProperties.showDices is false. The extra dice below are drawn either
                    // way.
                    if (worldLocation != Vector2.Zero && GlobalProperties.showDices)
                    {
                        // In trial mode the 20-, 100- and 12-sided dice draw at spriteFade minus
                        // 0.5, which dims them or hides them at fade 0.5 or below. Other types
                        // draw normally.
                        if (Guide.IsTrialMode)
                        {
                            if (diceType == "20sided" || diceType == "100sided" || diceType == "12sided")
                                spriteBatch.Draw(spriteSheet.Texture, ScreenCenter, spriteSheet.SourceRectangle(spriteIndex), tintColor * (spriteFade - 0.5f), rotation, RelativeCenter, GlobalProperties.getSize() * scale, 0, 0f);
                            else
                                spriteBatch.Draw(spriteSheet.Texture, ScreenCenter, spriteSheet.SourceRectangle(spriteIndex), tintColor * spriteFade, rotation, RelativeCenter, GlobalProperties.getSize() * scale, 0, 0f);
                            if (diceType == "100sided")
                            {
                                // A selected 100-sided die also gets two half-size copies and two
                                // labels offset up and to the left. The copies' opacity comes from
                                // special100DiceFade1 and special100DiceFade2, which Update sets.
                                if (selected)
                                {
                                    spriteBatch.Draw(spriteSheet.Texture, ScreenCenter + new Vector2(-GlobalProperties.getOneWidthPercentage(8f), -GlobalProperties.getOneHeightPercentage(6f, true)), spriteSheet.SourceRectangle(spriteIndex), tintColor * (spriteFade - 0.5f) * special100DiceFade1, rotation, RelativeCenter, GlobalProperties.getSize() * scale * 0.5f, 0, 0f);
                                    spriteBatch.Draw(spriteSheet.Texture, ScreenCenter + new Vector2(-GlobalProperties.getOneWidthPercentage(4f), -GlobalProperties.getOneHeightPercentage(15f, true)), spriteSheet.SourceRectangle(spriteIndex), tintColor * (spriteFade - 0.5f) * special100DiceFade2, rotation, RelativeCenter, GlobalProperties.getSize() * scale * 0.5f, 0, 0f);
                                    string s1 = "10,20,30-100";
                                    string s2 = "1,2,3-100";
                                    // Half the measured text size is the origin, so each label is
                                    // centered on its position and scaled with the screen size.
                                    spriteBatch.DrawString(Fonts.DiceFont, s1, ScreenCenter + new Vector2(-GlobalProperties.getOneWidthPercentage(14f), -GlobalProperties.getOneHeightPercentage(11f, true)), Color.White * spriteFade, 0, new Vector2(Fonts.DiceFont.MeasureString(s1).X / 2f, Fonts.DiceFont.MeasureString(s1).Y / 2f), 0.6f * GlobalProperties.getSize(), 0, 0);
                                    spriteBatch.DrawString(Fonts.DiceFont, s2, ScreenCenter + new Vector2(-GlobalProperties.getOneWidthPercentage(9f), -GlobalProperties.getOneHeightPercentage(20f, true)), Color.White * spriteFade, 0, new Vector2(Fonts.DiceFont.MeasureString(s2).X / 2f, Fonts.DiceFont.MeasureString(s2).Y / 2f), 0.6f * GlobalProperties.getSize(), 0, 0);
                               }
                            }
                        }
                        else
                        {
                            // Full mode draws the same pieces as trial mode, but without the 0.5
                            // dimming.
                            spriteBatch.Draw(spriteSheet.Texture, ScreenCenter, spriteSheet.SourceRectangle(spriteIndex), tintColor * spriteFade, rotation, RelativeCenter, GlobalProperties.getSize() * scale, 0, 0f);
                            if (diceType == "100sided")
                            {
                                if (selected)
                                {
                                    spriteBatch.Draw(spriteSheet.Texture, ScreenCenter + new Vector2(-GlobalProperties.getOneWidthPercentage(8f), -GlobalProperties.getOneHeightPercentage(6f, true)), spriteSheet.SourceRectangle(spriteIndex), tintColor * spriteFade * special100DiceFade1, rotation, RelativeCenter, GlobalProperties.getSize() * scale * 0.5f, 0, 0f);
                                    spriteBatch.Draw(spriteSheet.Texture, ScreenCenter + new Vector2(-GlobalProperties.getOneWidthPercentage(4f), -GlobalProperties.getOneHeightPercentage(15f, true)), spriteSheet.SourceRectangle(spriteIndex), tintColor * spriteFade * special100DiceFade2, rotation, RelativeCenter, GlobalProperties.getSize() * scale * 0.5f, 0, 0f);
                                    string s1 = "10,20,30-100";
                                    string s2 = "1,2,3-100";
                                    spriteBatch.DrawString(Fonts.DiceFont, s1, ScreenCenter + new Vector2(-GlobalProperties.getOneWidthPercentage(14f), -GlobalProperties.getOneHeightPercentage(11f, true)), Color.White * spriteFade, 0, new Vector2(Fonts.DiceFont.MeasureString(s1).X / 2f, Fonts.DiceFont.MeasureString(s1).Y / 2f), 0.6f *GlobalProperties.getSize(), 0, 0);
                                    spriteBatch.DrawString(Fonts.DiceFont, s2, ScreenCenter + new Vector2(-GlobalProperties.getOneWidthPercentage(9f), -GlobalProperties.getOneHeightPercentage(20f, true)), Color.White * spriteFade, 0, new Vector2(Fonts.DiceFont.MeasureString(s2).X / 2f, Fonts.DiceFont.MeasureString(s2).Y / 2f), 0.6f * GlobalProperties.getSize(), 0, 0);
                                }
                            }

                        }
                    }
                    // Extra dice always use the selected start frame without animation and are
                    // drawn at half size (extraDiceScale).
                    if (worldLocation2 != Vector2.Zero)
                        spriteBatch.Draw(spriteSheet.Texture, worldLocation2, spriteSheet.SourceRectangle(startIndexSelected), tintColor * dicesAlpha, rotation, RelativeCenter, GlobalProperties.getSize() * scale * extraDiceScale, 0, 0f);

                    if (worldLocation3 != Vector2.Zero)
                        spriteBatch.Draw(spriteSheet.Texture, worldLocation3, spriteSheet.SourceRectangle(startIndexSelected), tintColor * dicesAlpha, rotation, RelativeCenter, GlobalProperties.getSize() * scale * extraDiceScale, 0, 0f);

                    if (worldLocation4 != Vector2.Zero)
                        spriteBatch.Draw(spriteSheet.Texture, worldLocation4, spriteSheet.SourceRectangle(startIndexSelected), tintColor * dicesAlpha, rotation, RelativeCenter, GlobalProperties.getSize() * scale * extraDiceScale, 0, 0f);

                    if (worldLocation5 != Vector2.Zero)
                        spriteBatch.Draw(spriteSheet.Texture, worldLocation5, spriteSheet.SourceRectangle(startIndexSelected), tintColor * dicesAlpha, rotation, RelativeCenter, GlobalProperties.getSize() * scale * extraDiceScale, 0, 0f);

                    if (worldLocation6 != Vector2.Zero)
                        spriteBatch.Draw(spriteSheet.Texture, worldLocation6, spriteSheet.SourceRectangle(startIndexSelected), tintColor * dicesAlpha, rotation, RelativeCenter, GlobalProperties.getSize() * scale * extraDiceScale, 0, 0f);

                    if (worldLocation7 != Vector2.Zero)
                        spriteBatch.Draw(spriteSheet.Texture, worldLocation7, spriteSheet.SourceRectangle(startIndexSelected), tintColor * dicesAlpha, rotation, RelativeCenter, GlobalProperties.getSize() * scale * extraDiceScale, 0, 0f);

                    if (worldLocation8 != Vector2.Zero)
                        spriteBatch.Draw(spriteSheet.Texture, worldLocation8, spriteSheet.SourceRectangle(startIndexSelected), tintColor * dicesAlpha, rotation, RelativeCenter, GlobalProperties.getSize() * scale * extraDiceScale, 0, 0f);

                    if (worldLocation9 != Vector2.Zero)
                        spriteBatch.Draw(spriteSheet.Texture, worldLocation9, spriteSheet.SourceRectangle(startIndexSelected), tintColor * dicesAlpha, rotation, RelativeCenter, GlobalProperties.getSize() * scale * extraDiceScale, 0, 0f);

                    if (worldLocation10 != Vector2.Zero)
                        spriteBatch.Draw(spriteSheet.Texture, worldLocation10, spriteSheet.SourceRectangle(startIndexSelected), tintColor * dicesAlpha, rotation, RelativeCenter, GlobalProperties.getSize() * scale * extraDiceScale, 0, 0f);

                    if (worldLocation11 != Vector2.Zero)
                        spriteBatch.Draw(spriteSheet.Texture, worldLocation11, spriteSheet.SourceRectangle(startIndexSelected), tintColor * dicesAlpha, rotation, RelativeCenter, GlobalProperties.getSize() * scale * extraDiceScale, 0, 0f);

                    if (worldLocation12 != Vector2.Zero)
                        spriteBatch.Draw(spriteSheet.Texture, worldLocation12, spriteSheet.SourceRectangle(startIndexSelected), tintColor * dicesAlpha, rotation, RelativeCenter, GlobalProperties.getSize() * scale * extraDiceScale, 0, 0f);

                    if (worldLocation13 != Vector2.Zero)
                        spriteBatch.Draw(spriteSheet.Texture, worldLocation13, spriteSheet.SourceRectangle(startIndexSelected), tintColor * dicesAlpha, rotation, RelativeCenter, GlobalProperties.getSize() * scale * extraDiceScale, 0, 0f);
                }
                else
                    if (stretcher)
                    {
                        // The destination is the whole screen, so the frame stretches to
                        // GlobalProperties.ScreenSize whatever its aspect ratio. worldLocation,
                        // scale and tint are not used.
                        spriteBatch.Draw(spriteSheet.Texture, new Rectangle(0, 0, (int)GlobalProperties.ScreenSize.X, (int)GlobalProperties.ScreenSize.Y), new Rectangle(spriteSheet.SourceRectangle(spriteIndex).X, spriteSheet.SourceRectangle(spriteIndex).Y, spriteSheet.SourceRectangle(spriteIndex).Width, spriteSheet.SourceRectangle(spriteIndex).Height), Color.White, rotation, new Vector2(0, 0), 0, 0f);
                    }
                    else
                        if (filler)
                        {
                            // Draws the left filledValue percent of the frame, so filledValue is
                            // expected in 0 to 100: a 250-pixel frame at 50 gives 125 pixels.
                            spriteBatch.Draw(spriteSheet.Texture, new Rectangle((int)ScreenCenter.X, (int)ScreenCenter.Y, (int)(spriteSheet.SourceRectangle(spriteIndex).Width * filledValue / 100 * GlobalProperties.getSize()), (int)((spriteSheet.SourceRectangle(spriteIndex).Height * GlobalProperties.getSize()))),

                              new Rectangle(spriteSheet.SourceRectangle(spriteIndex).X, spriteSheet.SourceRectangle(spriteIndex).Y, spriteSheet.SourceRectangle(spriteIndex).Width * filledValue / 100, spriteSheet.SourceRectangle(spriteIndex).Height),
                              Color.White, rotation, RelativeCenter, 0, 0f);
                        }
                        else
                        {
                            // Plain mode uses the animated frame. worldLocation and worldLocation3
                            // draw normally, while worldLocation2 and worldLocation4 are mirrored
                            // horizontally; slots after worldLocation4 are not drawn here.
                            if (worldLocation != Vector2.Zero)
                                spriteBatch.Draw(spriteSheet.Texture, ScreenCenter, spriteSheet.SourceRectangle(spriteIndex), tintColor * spriteFade, rotation, RelativeCenter, GlobalProperties.getSize() * scale, 0, 0f);

                            if (worldLocation2 != Vector2.Zero)
                                spriteBatch.Draw(spriteSheet.Texture, worldLocation2, spriteSheet.SourceRectangle(spriteIndex), tintColor * spriteFade, rotation, RelativeCenter, GlobalProperties.getSize() * scale, SpriteEffects.FlipHorizontally, 0f);

                            if (worldLocation3 != Vector2.Zero)
                                spriteBatch.Draw(spriteSheet.Texture, worldLocation3, spriteSheet.SourceRectangle(spriteIndex), tintColor * spriteFade, rotation, RelativeCenter, GlobalProperties.getSize() * scale, 0, 0f);

                            if (worldLocation4 != Vector2.Zero)
                                spriteBatch.Draw(spriteSheet.Texture, worldLocation4, spriteSheet.SourceRectangle(spriteIndex), tintColor * spriteFade, rotation, RelativeCenter, GlobalProperties.getSize() * scale, SpriteEffects.FlipHorizontally, 0f);
                        }
            }
        }
    }

}
