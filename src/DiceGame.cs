/*
 * Animates a two-dice roll: a click clears the total and starts the timer, and each tick advances
 * the progress bar and, until it is full, draws two new faces and shows their images. On the tick
 * that fills the bar, the timer stops, the bar resets and the label shows the sum held in dice1
 * and dice2 from the previous tick, which matches the faces on screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dice
{
    public partial class DiceGame
    {
        public DiceGame()
        {
            InitializeComponent();
        }

        private void RollButton_Click(object sender, EventArgs e)
        {
            Label1.Text = "0";
            tmrTimer.Start();
        }

        private void tmrTimer_Tick(object sender, EventArgs e)
        {
            rndm = new Random();
            progressbar.Increment(5);
            // Increment stops at Maximum, so equality is reached; at the default Maximum of 100
            // that is the twentieth tick.
            if (progressbar.Value == progressbar.Maximum)
            {
                tmrTimer.Stop();
                Label1.Text = (dice1 + dice2).ToString();
                progressbar.Value = 0;
            }
            else
            {
                // The upper bound of Next is exclusive, so each value is 1 to 6 and one of the six
                // branches below always applies.
                dice1 = rndm.Next(1, 7);
                dice2 = rndm.Next(1, 7);
                if (dice1 == 1)
                    PicDice1.Image = My.Resources.Resources.dice_1_hi;
                if (dice1 == 2)
                    PicDice1.Image = My.Resources.Resources.dice_2_md;
                if (dice1 == 3)
                    PicDice1.Image = My.Resources.Resources.dice_3_md;
                if (dice1 == 4)
                    PicDice1.Image = My.Resources.Resources.dice_310335_960_720;
                if (dice1 == 5)
                    PicDice1.Image = My.Resources.Resources.dice_5_hi;
                if (dice1 == 6)
                    PicDice1.Image = My.Resources.Resources.dice_6_hi;
                if (dice2 == 1)
                    PicDice2.Image = My.Resources.Resources.dice_1_hi;
                if (dice2 == 2)
                    PicDice2.Image = My.Resources.Resources.dice_2_md;
                if (dice2 == 3)
                    PicDice2.Image = My.Resources.Resources.dice_3_md;
                if (dice2 == 4)
                    PicDice2.Image = My.Resources.Resources.dice_310335_960_720;
                if (dice2 == 5)
                    PicDice2.Image = My.Resources.Resources.dice_5_hi;
                if (dice2 == 6)
                    PicDice2.Image = My.Resources.Resources.dice_6_hi;
            }

        }
    }
}
