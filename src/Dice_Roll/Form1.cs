/*
 * Rolls one to ten six-sided dice on a button click, showing each die's face as a picture and
 * their sum in a label. The chosen count lives in ten flags that the radio-button handlers set so
 * that exactly one is true; each of those handlers also shows the first N die pictures and hides
 * the rest. The roll handler reads the flags and calls RollDie once per shown die, from die 1
 * upward. RollDie draws from one shared Random, swaps the picture to the matching face image and
 * returns the value, which the roll handler stores in per-die fields and sums. A check box toggles
 * the total label, Reset returns to the defaults, and the other menu items and buttons open web
 * pages, a second window or a help message.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Dice_Roll
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Selection flags, one per dice count. Each radio handler leaves exactly one of them true,
        /// so btn_roll_Click enters just one of its blocks. The form starts in one-die mode, the
        /// same mode Reset selects.
        /// </summary>
        bool sel_dice1 = true;
        bool sel_dice2 = false;
        bool sel_dice3 = false;
        bool sel_dice4 = false;
        bool sel_dice5 = false;
        bool sel_dice6 = false;
        bool sel_dice7 = false;
        bool sel_dice8 = false;
        bool sel_dice9 = false;
        bool sel_dice10 = false;

        /// <summary>
        /// Last value rolled for each die: 1 to 6 after a roll, 0 before. A die beyond the current
        /// count keeps its old value, but the total only adds dice 1 to N, so stale values never
        /// reach the label.
        /// </summary>
        int num_dice1 = 0;
        int num_dice2 = 0;
        int num_dice3 = 0;
        int num_dice4 = 0;
        int num_dice5 = 0;
        int num_dice6 = 0;
        int num_dice7 = 0;
        int num_dice8 = 0;
        int num_dice9 = 0;
        int num_dice10 = 0;
        /// <summary>
        /// One Random for the form's whole life, shared by every RollDie call. A single instance
        /// keeps the sequence running, rather than seeding a fresh generator for each roll.
        /// </summary>
        Random rng = new Random();

        public Form1()
        {

            // Must run first. Every control field is null until it returns, and it also wires the
            // event handlers below.
            InitializeComponent();
        }

        /// <summary>
        /// Rolls one die and shows it on the given picture box. rng.Next(6) yields 0 to 5, and each
        /// case sets the matching face image and returns one more than the drawn number; for
        /// example, a draw of 3 sets the four-face image and returns 4. The default branch catches
        /// 5, so the result is always 1 to 6 and an image is always set.
        /// </summary>
        private int RollDie(PictureBox die)
        {
            switch (rng.Next(6))
            {
                case 0:
                    die.Image = Dice_Roll.Properties.Resources._557px_Dice_1_svg;
                    return 1;
                case 1:
                    die.Image = Dice_Roll.Properties.Resources._557px_Dice_2_svg;
                    return 2;
                case 2:
                    die.Image = Dice_Roll.Properties.Resources._557px_Dice_3_svg;
                    return 3;
                case 3:
                    die.Image = Dice_Roll.Properties.Resources._557px_Dice_4_svg;
                    return 4;
                case 4:
                    die.Image = Dice_Roll.Properties.Resources._557px_Dice_5_svg;
                    return 5;
                default:
                    die.Image = Dice_Roll.Properties.Resources._557px_Dice_6_svg;
                    return 6;
            }
        }
    
        /// <summary>
        /// Rerolls dice 1 through N for the selected count, overwriting their earlier values and
        /// images, then writes the sum of those N values to the label. For example, three dice
        /// showing 2, 5 and 6 give "Total: 13". The label text is updated even while the check box
        /// hides it, so showing it again displays the latest sum.
        /// </summary>
        private void btn_roll_Click(object sender, EventArgs e)
        {
            // Only one flag is true, so only one of these ten blocks runs and the label is written
            // once per click.
            if (sel_dice1 == true)
            {
                num_dice1 = RollDie(pbtn_dice1);
                lbl_num_total.Text = "Total: " + Convert.ToString(num_dice1);
            }
            if (sel_dice2 == true)
            {
                // Each block rerolls from die 1 on its own rather than building on a smaller
                // block, because only one block runs.
                num_dice1 = RollDie(pbtn_dice1);
                num_dice2 = RollDie(pbtn_dice2);
                lbl_num_total.Text = "Total: " + Convert.ToString(num_dice1 + num_dice2);
            }
            if (sel_dice3 == true)
            {
                num_dice1 = RollDie(pbtn_dice1);
                num_dice2 = RollDie(pbtn_dice2);
                num_dice3 = RollDie(pbtn_dice3);
                lbl_num_total.Text = "Total: " + Convert.ToString(num_dice1 + num_dice2 + num_dice3);
            }
            if (sel_dice4 == true)
            {
                num_dice1 = RollDie(pbtn_dice1);
                num_dice2 = RollDie(pbtn_dice2);
                num_dice3 = RollDie(pbtn_dice3);
                num_dice4 = RollDie(pbtn_dice4);
                lbl_num_total.Text = "Total: " + Convert.ToString(num_dice1 + num_dice2 + num_dice3 + num_dice4);
            }
            if (sel_dice5 == true)
            {
                num_dice1 = RollDie(pbtn_dice1);
                num_dice2 = RollDie(pbtn_dice2);
                num_dice3 = RollDie(pbtn_dice3);
                num_dice4 = RollDie(pbtn_dice4);
                num_dice5 = RollDie(pbtn_dice5);
                lbl_num_total.Text = "Total: " + Convert.ToString(num_dice1 + num_dice2 + num_dice3 + num_dice4 + num_dice5);
            }
            if (sel_dice6 == true)
            {
                num_dice1 = RollDie(pbtn_dice1);
                num_dice2 = RollDie(pbtn_dice2);
                num_dice3 = RollDie(pbtn_dice3);
                num_dice4 = RollDie(pbtn_dice4);
                num_dice5 = RollDie(pbtn_dice5);
                num_dice6 = RollDie(pbtn_dice6);
                lbl_num_total.Text = "Total: " + Convert.ToString(num_dice1 + num_dice2 + num_dice3 + num_dice4 + num_dice5 + num_dice6);
            }
            if (sel_dice7 == true)
            {
                num_dice1 = RollDie(pbtn_dice1);
                num_dice2 = RollDie(pbtn_dice2);
                num_dice3 = RollDie(pbtn_dice3);
                num_dice4 = RollDie(pbtn_dice4);
                num_dice5 = RollDie(pbtn_dice5);
                num_dice6 = RollDie(pbtn_dice6);
                num_dice7 = RollDie(pbtn_dice7);
                lbl_num_total.Text = "Total: " + Convert.ToString(num_dice1 + num_dice2 + num_dice3 + num_dice4 + num_dice5 + num_dice6 + num_dice7);
            }
            if (sel_dice8 == true)
            {
                num_dice1 = RollDie(pbtn_dice1);
                num_dice2 = RollDie(pbtn_dice2);
                num_dice3 = RollDie(pbtn_dice3);
                num_dice4 = RollDie(pbtn_dice4);
                num_dice5 = RollDie(pbtn_dice5);
                num_dice6 = RollDie(pbtn_dice6);
                num_dice7 = RollDie(pbtn_dice7);
                num_dice8 = RollDie(pbtn_dice8);
                lbl_num_total.Text = "Total: " + Convert.ToString(num_dice1 + num_dice2 + num_dice3 + num_dice4 + num_dice5 + num_dice6 + num_dice7 + num_dice8);
            }
            if (sel_dice9 == true)
            {
                num_dice1 = RollDie(pbtn_dice1);
                num_dice2 = RollDie(pbtn_dice2);
                num_dice3 = RollDie(pbtn_dice3);
                num_dice4 = RollDie(pbtn_dice4);
                num_dice5 = RollDie(pbtn_dice5);
                num_dice6 = RollDie(pbtn_dice6);
                num_dice7 = RollDie(pbtn_dice7);
                num_dice8 = RollDie(pbtn_dice8);
                num_dice9 = RollDie(pbtn_dice9);
                lbl_num_total.Text = "Total: " + Convert.ToString(num_dice1 + num_dice2 + num_dice3 + num_dice4 + num_dice5 + num_dice6 + num_dice7 + num_dice8 + num_dice9);
            }
            // Ten dice give totals from 10 to 60, well within int.
            if (sel_dice10 == true)
            {
                num_dice1 = RollDie(pbtn_dice1);
                num_dice2 = RollDie(pbtn_dice2);
                num_dice3 = RollDie(pbtn_dice3);
                num_dice4 = RollDie(pbtn_dice4);
                num_dice5 = RollDie(pbtn_dice5);
                num_dice6 = RollDie(pbtn_dice6);
                num_dice7 = RollDie(pbtn_dice7);
                num_dice8 = RollDie(pbtn_dice8);
                num_dice9 = RollDie(pbtn_dice9);
                num_dice10 = RollDie(pbtn_dice10);
                lbl_num_total.Text = "Total: " + Convert.ToString(num_dice1 + num_dice2 + num_dice3 + num_dice4 + num_dice5 + num_dice6 + num_dice7 + num_dice8 + num_dice9 + num_dice10);
            }
        }

        /// <summary>
        /// Raised whenever this button's check state changes, including when it is cleared. The
        /// handler ignores which way the state changed and sets one-die mode: flag 1 alone true and
        /// picture 1 alone visible. When a new button is chosen, WinForms clears the previously
        /// checked sibling and raises that sibling's event before this button's own. The newly
        /// chosen count's handler therefore runs last, and its state is what remains.
        /// </summary>
        private void rbtn_dice1_CheckedChanged(object sender, EventArgs e)
        {
            sel_dice1 = true;
            sel_dice2 = false;
            sel_dice3 = false;
            sel_dice4 = false;
            sel_dice5 = false;
            sel_dice6 = false;
            sel_dice7 = false;
            sel_dice8 = false;
            sel_dice9 = false;
            sel_dice10 = false;


            pbtn_dice1.Visible = true;
            pbtn_dice2.Visible = false;
            pbtn_dice3.Visible = false;
            pbtn_dice4.Visible = false;
            pbtn_dice5.Visible = false;
            pbtn_dice6.Visible = false;
            pbtn_dice7.Visible = false;
            pbtn_dice8.Visible = false;
            pbtn_dice9.Visible = false;
            pbtn_dice10.Visible = false;
        }

        /// <summary>
        /// Same pattern for two dice: flag 2 alone true, pictures 1 and 2 shown. Every handler
        /// keeps the shown pictures equal to the dice that btn_roll_Click rolls for its flag.
        /// </summary>
        private void rbtn_dice2_CheckedChanged(object sender, EventArgs e)
        {
            sel_dice1 = false;
            sel_dice2 = true;
            sel_dice3 = false;
            sel_dice4 = false;
            sel_dice5 = false;
            sel_dice6 = false;
            sel_dice7 = false;
            sel_dice8 = false;
            sel_dice9 = false;
            sel_dice10 = false;

            pbtn_dice1.Visible = true;
            pbtn_dice2.Visible = true;
            pbtn_dice3.Visible = false;
            pbtn_dice4.Visible = false;
            pbtn_dice5.Visible = false;
            pbtn_dice6.Visible = false;
            pbtn_dice7.Visible = false;
            pbtn_dice8.Visible = false;
            pbtn_dice9.Visible = false;
            pbtn_dice10.Visible = false;
        }

        /// <summary>
        /// Three dice: pictures 1 to 3 are shown. Each handler must assign all ten flags and all
        /// ten pictures, or a value from the previous count would survive.
        /// </summary>
        private void rbtn_dice3_CheckedChanged(object sender, EventArgs e)
        {
            sel_dice1 = false;
            sel_dice2 = false;
            sel_dice3 = true;
            sel_dice4 = false;
            sel_dice5 = false;
            sel_dice6 = false;
            sel_dice7 = false;
            sel_dice8 = false;
            sel_dice9 = false;
            sel_dice10 = false;

            pbtn_dice1.Visible = true;
            pbtn_dice2.Visible = true;
            pbtn_dice3.Visible = true;
            pbtn_dice4.Visible = false;
            pbtn_dice5.Visible = false;
            pbtn_dice6.Visible = false;
            pbtn_dice7.Visible = false;
            pbtn_dice8.Visible = false;
            pbtn_dice9.Visible = false;
            pbtn_dice10.Visible = false;

        }

        /// <summary>
        /// Four dice: flag 4 alone true, pictures 1 to 4 shown, 5 to 10 hidden.
        /// </summary>
        private void rbtn_dice4_CheckedChanged(object sender, EventArgs e)
        {
            sel_dice1 = false;
            sel_dice2 = false;
            sel_dice3 = false;
            sel_dice4 = true;
            sel_dice5 = false;
            sel_dice6 = false;
            sel_dice7 = false;
            sel_dice8 = false;
            sel_dice9 = false;
            sel_dice10 = false;

            pbtn_dice1.Visible = true;
            pbtn_dice2.Visible = true;
            pbtn_dice3.Visible = true;
            pbtn_dice4.Visible = true;
            pbtn_dice5.Visible = false;
            pbtn_dice6.Visible = false;
            pbtn_dice7.Visible = false;
            pbtn_dice8.Visible = false;
            pbtn_dice9.Visible = false;
            pbtn_dice10.Visible = false;
        }

        /// <summary>
        /// Five dice: flag 5 alone true, pictures 1 to 5 shown.
        /// </summary>
        private void rbtn_dice5_CheckedChanged(object sender, EventArgs e)
        {
            sel_dice1 = false;
            sel_dice2 = false;
            sel_dice3 = false;
            sel_dice4 = false;
            sel_dice5 = true;
            sel_dice6 = false;
            sel_dice7 = false;
            sel_dice8 = false;
            sel_dice9 = false;
            sel_dice10 = false;

            pbtn_dice1.Visible = true;
            pbtn_dice2.Visible = true;
            pbtn_dice3.Visible = true;
            pbtn_dice4.Visible = true;
            pbtn_dice5.Visible = true;
            pbtn_dice6.Visible = false;
            pbtn_dice7.Visible = false;
            pbtn_dice8.Visible = false;
            pbtn_dice9.Visible = false;
            pbtn_dice10.Visible = false;
        }

        /// <summary>
        /// Six dice: the first picture of the second row (pbtn_dice6) is shown along with the top
        /// row.
        /// </summary>
        private void rbtn_dice6_CheckedChanged(object sender, EventArgs e)
        {
            sel_dice1 = false;
            sel_dice2 = false;
            sel_dice3 = false;
            sel_dice4 = false;
            sel_dice5 = false;
            sel_dice6 = true;
            sel_dice7 = false;
            sel_dice8 = false;
            sel_dice9 = false;
            sel_dice10 = false;

            pbtn_dice1.Visible = true;
            pbtn_dice2.Visible = true;
            pbtn_dice3.Visible = true;
            pbtn_dice4.Visible = true;
            pbtn_dice5.Visible = true;
            pbtn_dice6.Visible = true;
            pbtn_dice7.Visible = false;
            pbtn_dice8.Visible = false;
            pbtn_dice9.Visible = false;
            pbtn_dice10.Visible = false;

        }

        /// <summary>
        /// Seven dice: flag 7 alone true, pictures 1 to 7 shown.
        /// </summary>
        private void rbtn_dice7_CheckedChanged(object sender, EventArgs e)
        {
            sel_dice1 = false;
            sel_dice2 = false;
            sel_dice3 = false;
            sel_dice4 = false;
            sel_dice5 = false;
            sel_dice6 = false;
            sel_dice7 = true;
            sel_dice8 = false;
            sel_dice9 = false;
            sel_dice10 = false;

            pbtn_dice1.Visible = true;
            pbtn_dice2.Visible = true;
            pbtn_dice3.Visible = true;
            pbtn_dice4.Visible = true;
            pbtn_dice5.Visible = true;
            pbtn_dice6.Visible = true;
            pbtn_dice7.Visible = true;
            pbtn_dice8.Visible = false;
            pbtn_dice9.Visible = false;
            pbtn_dice10.Visible = false;
        }

        /// <summary>
        /// Eight dice: flag 8 alone true, pictures 1 to 8 shown.
        /// </summary>
        private void rbtn_dice8_CheckedChanged(object sender, EventArgs e)
        {
            sel_dice1 = false;
            sel_dice2 = false;
            sel_dice3 = false;
            sel_dice4 = false;
            sel_dice5 = false;
            sel_dice6 = false;
            sel_dice7 = false;
            sel_dice8 = true;
            sel_dice9 = false;
            sel_dice10 = false;

            pbtn_dice1.Visible = true;
            pbtn_dice2.Visible = true;
            pbtn_dice3.Visible = true;
            pbtn_dice4.Visible = true;
            pbtn_dice5.Visible = true;
            pbtn_dice6.Visible = true;
            pbtn_dice7.Visible = true;
            pbtn_dice8.Visible = true;
            pbtn_dice9.Visible = false;
            pbtn_dice10.Visible = false;

        }

        /// <summary>
        /// Nine dice: only picture 10 stays hidden.
        /// </summary>
        private void rbtn_dice9_CheckedChanged(object sender, EventArgs e)
        {
            sel_dice1 = false;
            sel_dice2 = false;
            sel_dice3 = false;
            sel_dice4 = false;
            sel_dice5 = false;
            sel_dice6 = false;
            sel_dice7 = false;
            sel_dice8 = false;
            sel_dice9 = true;
            sel_dice10 = false;

            pbtn_dice1.Visible = true;
            pbtn_dice2.Visible = true;
            pbtn_dice3.Visible = true;
            pbtn_dice4.Visible = true;
            pbtn_dice5.Visible = true;
            pbtn_dice6.Visible = true;
            pbtn_dice7.Visible = true;
            pbtn_dice8.Visible = true;
            pbtn_dice9.Visible = true;
            pbtn_dice10.Visible = false;
        }


        /// <summary>
        /// Ten dice: every flag but the last is false, and all ten pictures are shown.
        /// </summary>
        private void rbtn_dice10_CheckedChanged(object sender, EventArgs e)
        {
            sel_dice1 = false;
            sel_dice2 = false;
            sel_dice3 = false;
            sel_dice4 = false;
            sel_dice5 = false;
            sel_dice6 = false;
            sel_dice7 = false;
            sel_dice8 = false;
            sel_dice9 = false;
            sel_dice10 = true;

            pbtn_dice1.Visible = true;
            pbtn_dice2.Visible = true;
            pbtn_dice3.Visible = true;
            pbtn_dice4.Visible = true;
            pbtn_dice5.Visible = true;
            pbtn_dice6.Visible = true;
            pbtn_dice7.Visible = true;
            pbtn_dice8.Visible = true;
            pbtn_dice9.Visible = true;
            pbtn_dice10.Visible = true;
         }

        /// <summary>
        /// Shows the total label at load, matching the check box, which starts checked in the
        /// designer settings.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            lbl_num_total.Visible = true;


        }

        private void cbtn_total_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the label's visibility equal to the check box state. Of the two handlers wired to
        /// the box, this one acts, since the CheckedChanged handler above it has an empty body.
        /// </summary>
        private void cbtn_total_CheckStateChanged(object sender, EventArgs e)
        {
            if (cbtn_total.Checked == true)
            {
                lbl_num_total.Visible = true;
            }
            else
            {
                lbl_num_total.Visible = false;
            }
        }

        /// <summary>
        /// Setting Checked raises the change events only when the value actually changes. If the
        /// box is already checked or one die is already selected, no handler reruns and the current
        /// state stays as it is. The die images and the total text are not reset here.
        /// </summary>
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cbtn_total.Checked = true;
            rbtn_dice1.Checked = true;
        }

        /// <summary>
        /// Closes this form. The Dispose override in the designer part then releases the components
        /// container if one was created.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Passes a web address to Process.Start so the system opens it. Each of the feedback and
        /// social menu handlers below does the same with its own address.
        /// </summary>
        private void improvementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://feedback.example/general-improvements.html");
        }

        private void newFeaturesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://feedback.example/");
        }

        private void designToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://feedback.example/design.html");
        }

        private void twitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://twitter.com/sampleuser");
        }

        private void youtubeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://youtube.com/sampleuser");
        }

        /// <summary>
        /// Creates a new Form2 on each click and shows it with Show, which does not block this
        /// form, so several can be open at once.
        /// </summary>
        private void btn_rng_Click(object sender, EventArgs e)
        {
            Form2 form2 = new Form2();
            form2.Show();

        }

        /// <summary>
        /// Shows a fixed help message about the RNG button; the "\n" splits it over two lines.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            MessageBox.Show("The RNG (Random Number Generator) Button\nopens a new window where you can get random numbers!");
        }
    }
}
