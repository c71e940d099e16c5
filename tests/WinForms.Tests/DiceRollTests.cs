/*
 * Drives the Dice_Roll.Form1 roller through its private controls, each fetched by field name with
 * Ui.Field, and checks what the window shows. Every test gets a new form that the constructor
 * shows and Dispose closes. Tests set radio buttons or text boxes, fire clicks with PerformClick
 * or Ui.Click, then read visibility, label text and the private face fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dice.Tests
{
    public class DiceRollTests : IDisposable
    {
        private readonly Dice_Roll.Form1 form = new Dice_Roll.Form1();

        public DiceRollTests()
        {
            form.Show();
            // Lets the queued messages from Show run before a test touches the controls.
            Application.DoEvents();
        }

        public void Dispose() => form.Close();

        /// <summary>
        /// A misspelt name makes GetField return null, so the test fails with a
        /// NullReferenceException rather than an assertion.
        /// </summary>
        private T Get<T>(object owner, string name) => (T)Ui.Field(owner, name);

        private T Get<T>(string name) => Get<T>(form, name);

        [Fact]
        public void ThreeDiceRolledShowThreeFacesAndTheirTotal()
        {
            Get<RadioButton>("rbtn_dice3").Checked = true;
            Get<Button>("btn_roll").PerformClick();

            // Only the first three of the ten picture boxes may be visible.
            var shown = Enumerable.Range(1, 10).Where(i => Get<PictureBox>("pbtn_dice" + i).Visible).ToArray();
            Assert.Equal(new[] { 1, 2, 3 }, shown);
            var faces = shown.Select(i => (int)Ui.Field(form, "num_dice" + i)).ToArray();
            Assert.All(faces, f => Assert.InRange(f, 1, 6));
            // The label is "Total: " plus the sum of the faces, for example 2, 5 and 6 give
            // "Total: 13".
            Assert.Equal("Total: " + faces.Sum(), Get<Label>("lbl_num_total").Text);
        }

        [Fact]
        public void TheTotalCheckBoxHidesAndShowsTheTotal()
        {
            var total = Get<CheckBox>("cbtn_total");
            // OnClick toggles the check box, so two clicks bring it back to its first state.
            Ui.Click(total);
            Assert.False(Get<Label>("lbl_num_total").Visible);
            Ui.Click(total);
            Assert.True(Get<Label>("lbl_num_total").Visible);
        }

        [Fact]
        public void ResetReturnsToOneDieWithTheTotalShown()
        {
            Get<RadioButton>("rbtn_dice7").Checked = true;
            Get<CheckBox>("cbtn_total").Checked = false;
            Get<ToolStripMenuItem>("resetToolStripMenuItem").PerformClick();

            Assert.True(Get<Label>("lbl_num_total").Visible);
            Get<Button>("btn_roll").PerformClick();
            Assert.True(Get<PictureBox>("pbtn_dice1").Visible);
            Assert.False(Get<PictureBox>("pbtn_dice2").Visible);
            Assert.Equal("Total: " + Ui.Field(form, "num_dice1"), Get<Label>("lbl_num_total").Text);
        }

        [Fact]
        public void RngDrawsBetweenTheTypedBoundsAndSaysWhenOneIsNotAWholeNumber()
        {
            Get<Button>("btn_rng").PerformClick();
            var rng = Application.OpenForms.OfType<Dice_Roll.Form2>().Last();
            // The minimum is above the maximum, yet the draw must still fall in 10 to 12.
            Get<TextBox>(rng, "txt_min").Text = "12";
            Get<TextBox>(rng, "txt_max").Text = "10";
            Get<Button>(rng, "btn_generate").PerformClick();
            Assert.InRange(int.Parse(Get<Label>(rng, "lbl_result").Text), 10, 12);

            // An empty bound does not parse, so the result label shows the message instead of a
            // number.
            Get<TextBox>(rng, "txt_max").Text = "";
            Get<Button>(rng, "btn_generate").PerformClick();
            Assert.Equal("The bounds are not whole numbers", Get<Label>(rng, "lbl_result").Text);
            rng.Close();
        }
    }
}
