/*
 * Carries one integer result, set at construction and read-only outside the class.
 */
#region Using statements
using System;
#endregion

namespace Dice
{
    public class ResultEventArgs : EventArgs
    {
        public int Result { get; private set; }
        public ResultEventArgs(int result)
        {
            Result = result;
        }
    }
}
