using System;

namespace Dice
{
    static class Program
    {
        /// <summary>
        /// Starts the game; with PAWNGAME_VIRTUAL_PAD=1 the stand-in gamepad of stubs/VirtualPad
        /// plays player one's controller from the keyboard.
        /// </summary>
        static void Main()
        {
            using (var game = new PawnGame())
            {
                if (Environment.GetEnvironmentVariable("PAWNGAME_VIRTUAL_PAD") == "1")
                    game.Components.Add(new VirtualPad.VirtualPad(game));
                game.Run();
            }
        }
    }
}
