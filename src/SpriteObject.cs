/*
 * Holds an on/off flag and a fade level. Each Update lowers alphaLevel by the shared
 * alphaChangeRate and stops at zero, so 1.0 takes 50 calls to fade out.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


namespace Dice
{
    class SpriteObject
    {
        public bool active;
        public static float alphaChangeRate = 0.02f;
        public float alphaLevel = 0f;

        public void Update(){
            
            alphaLevel = MathHelper.Max(0f, alphaLevel - alphaChangeRate);
           
        }

    }
}
