/*
 * Checks the WinForms DiceGame form. A roll click starts its timer, and Ui.PumpUntil pumps
 * messages until the timer is disabled. After that, the two dice fields read through Ui.Field must
 * each hold 1 to 6, and the label must show their sum.
 */
using System.Windows.Forms;
using Xunit;

namespace Dice.Tests
{
    public class DiceGameTests
    {
        [Fact]
        public void RollRunsTheTimerToTheEndAndShowsTheSumOfTheTwoFaces()
        {
            using var form = new DiceGame();
            form.Show();
            form.RollButton.PerformClick();
            Assert.True(form.tmrTimer.Enabled);
            Ui.PumpUntil(() => !form.tmrTimer.Enabled);

            var dice1 = (int)Ui.Field(form, "dice1");
            var dice2 = (int)Ui.Field(form, "dice2");
            Assert.InRange(dice1, 1, 6);
            Assert.InRange(dice2, 1, 6);
            Assert.Equal((dice1 + dice2).ToString(), form.Label1.Text);
            Assert.Equal(0, form.progressbar.Value);
            Assert.NotNull(form.PicDice1.Image);
        }
    }
}
