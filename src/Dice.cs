/*
 * Stores one die face, drawn at random from 1 to 6 or set directly by the caller, and returns it
 * as a number or text.
 */
using System;

namespace Dice
{
    public class Dice
    {
        private int num;

        Random r = new Random();
        public Dice()
        {
            // Next(6) gives 0 to 5, so adding one yields 1 to 6.
            num = (r.Next(6))+1;
        }

        public Dice(int n)
        {
            num = n;
        }

        public void Roll()
        {
            num = (r.Next(6))+1;
        }

        public void Roll(int n)
        {
            // Any int is stored without a range check.
            num = n;
        }

        public int GetNum()
        {
            return num;
        }

        public string toString()
        {
            return num.ToString();
        }
    }
}
