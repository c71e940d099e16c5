/*
 * Fixed placement for one of four seats. The constructor looks up rotation, position and scale
 * from the seat number; any number outside 1 to 4 leaves them all at zero.
 */
using Microsoft.Xna.Framework;


namespace Dice
{
    class Seat
    {
        public int number;
        public Vector3 position;
        public bool taken;

        public float scale;
        public float rotate;

        public Seat(int number)
        {
            this.number = number;

            switch (number)
            {
                case 1: rotate = 180.35f; position = new Vector3(-14, -22.7f, 1.7f); scale = 21; break;
                case 2: rotate = 192.3f; position = new Vector3(-7.1f, -24.7f, -6.3f); scale = 21; break;
                case 3: rotate = 178.4f; position = new Vector3(3.3f, -23.9f, -6.3f); scale = 21; break;
                case 4: rotate = 177.65f; position = new Vector3(14.9f, -23.1f, 2.6f); scale = 21; break;
            }
        }
    }
}
