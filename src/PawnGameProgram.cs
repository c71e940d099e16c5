namespace Dice
{
    static class Program
    {
        /// <summary>
        /// Starts the game.
        /// </summary>
        static void Main()
        {
            using (var game = new PawnGame())
                game.Run();
        }
    }
}
