/*
 * Lets a type expose its Camera through a read-only property.
 */
using Microsoft.Xna.Framework;

namespace Dice
{
    interface CameraInterface
    {
        Camera GetCamera { get; }
    }
}
