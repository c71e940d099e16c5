/*
 * A component that updates, draws and shows a message string with extra parameters.
 */
using Microsoft.Xna.Framework;

namespace Dice
{
    interface IMessageDisplay : IDrawable, IUpdateable
    {
        void ShowMessage(string message, params object[] parameters);
    }
}
