/*
 * Tests the Form1 dice roller started the way Program starts it, reading its settings from
 * ini.utf8 in the startup folder. The constructor saves the file's text and starts a form, and
 * Dispose closes that form and writes the saved text back, so the values one test changes do not
 * reach the next. Start sets the private static _Starting_ flag before each construction so every
 * form loads from the file. Tests reach panels D1 to D6 through private fields named by
 * convention.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dice.Tests
{
    // The dice roller (Form1) as Program starts it, with ini.utf8 in its folder.
    public class RollerTests : IDisposable
    {
        private readonly string ini = Path.Combine(Application.StartupPath, "ini.utf8");
        /// <summary>
        /// The file's text before the test, restored in Dispose.
        /// </summary>
        private readonly string original;
        /// <summary>
        /// Not readonly, because the save-and-reload test closes this form and replaces it.
        /// </summary>
        private Form1 form;

        public RollerTests()
        {
            original = File.ReadAllText(ini);
            form = Start();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            File.WriteAllText(ini, original);
        }

        // Each Form1 is the first of its process: the settings come from ini.utf8.
        private static Form1 Start()
        {
            typeof(Form1).GetField("_Starting_", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, true);
            var started = new Form1();
            started.Show();
            Application.DoEvents();
            return started;
        }

        private T Get<T>(string name) => (T)Ui.Field(form, name);

        /// <summary>
        /// Fills the format with 1 to 6, so "D1ResultLabel{0}" yields D1ResultLabel1 to
        /// D1ResultLabel6.
        /// </summary>
        private string[] Texts(string format) =>
            Enumerable.Range(1, 6).Select(i => Get<Label>(string.Format(format, i)).Text).ToArray();

        [Fact]
        public void RollDrawsSixWholeNumbersBetweenTheBoundsWithRunningTotals()
        {
            Get<TextBox>("D1TextBox1").Text = "1";
            Get<TextBox>("D1TextBox2").Text = "6";
            // Zero decimal places, so every result parses as an int.
            Get<TextBox>("D1LengthTextBox").Text = "0";
            Get<Button>("D1RollButton").PerformClick();

            var results = Texts("D1ResultLabel{0}").Select(int.Parse).ToArray();
            var totals = Texts("D1TotalLabel{0}").Select(int.Parse).ToArray();
            Assert.All(results, r => Assert.InRange(r, 1, 6));
            // Each total is the sum of the results so far, for example results 3, 5 and 1 give
            // totals 3, 8 and 9.
            for (int i = 0; i < 6; i++)
                Assert.Equal(results.Take(i + 1).Sum(), totals[i]);

            // The bounds come up as often as the values between them: a third of the draws each.
            // Silent: a hundred roll sounds at once overlap on one SoundPlayer, which Mono's ALSA
            // player does not survive.
            typeof(Form1).GetField("_Sound_", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            Get<TextBox>("D1TextBox2").Text = "3";
            // Indexed by the drawn value, 1 to 3; slot 0 stays unused.
            var counts = new int[4];
            for (int roll = 0; roll < 100; roll++)
            {
                Get<Button>("D1RollButton").PerformClick();
                foreach (var r in Texts("D1ResultLabel{0}").Select(int.Parse))
                    counts[r]++;
            }
            // 100 rolls of six draws give 600 values, about 200 of them 2; the range allows 50
            // either way.
            Assert.InRange(counts[2], 150, 250);
        }

        [Fact]
        public void ABoundTypedWithAZeroAfterThePointKeepsIt()
        {
            Get<TextBox>("D1LengthTextBox").Text = "2";
            var bound = Get<TextBox>("D1TextBox1");
            bound.Text = "";
            // Typing one character at a time passes "1.0" through the text box, where the zero
            // must not be dropped.
            foreach (char c in "1.05")
                bound.Text += c;
            Assert.Equal("1.05", bound.Text);
        }

        [Fact]
        public void F1RollsTheFirstDie()
        {
            // Calls the public key handler directly with F1, without sending a real key press.
            typeof(Form1).GetMethod("Form1_KeyDown").Invoke(form, new object[] { form, new KeyEventArgs(Keys.F1) });
            Assert.All(Texts("D1ResultLabel{0}"), r => Assert.InRange(decimal.Parse(r), 1, 6));
        }

        [Fact]
        public void ABoundThatDoesNotParseBlanksTheResults()
        {
            // A first roll fills the labels, so the blanking below can be seen.
            Get<Button>("D2RollButton").PerformClick();
            Assert.NotEqual("", Get<Label>("D2ResultLabel1").Text);

            Get<TextBox>("D2TextBox1").Text = "abc";
            Get<Button>("D2RollButton").PerformClick();

            Assert.All(Texts("D2ResultLabel{0}"), r => Assert.Equal("", r));
            Assert.All(Texts("D2TotalLabel{0}"), r => Assert.Equal("", r));
            // A click on a blank result or total copies nothing and does not fail.
            Ui.Click(Get<Label>("D2ResultLabel1"));
            Ui.Click(Get<Label>("D2TotalLabel2"));
        }

        [Fact]
        public void DecimalPlacesAbove15SnapBackTo15()
        {
            var length = Get<TextBox>("D3LengthTextBox");
            // Twenty is over the limit, and the box must show 15 while the roll button stays
            // enabled.
            length.Text = "20";
            Assert.Equal("15", length.Text);
            Assert.True(Get<Button>("D3RollButton").Enabled);
        }

        [Fact]
        public void ClickOnAResultCopiesItsValue()
        {
            // Fills the results so the label has a value to copy.
            Get<Button>("D4RollButton").PerformClick();
            var label = Get<Label>("D4ResultLabel3");
            Ui.Click(label);
            Assert.Equal(label.Text, Clipboard.GetText());
        }

        [Fact]
        public void GearOkAppliesTheDialogsValues()
        {
            // Polls every 50 ms for the Form91 dialog, because the gear click does not return
            // until the dialog has closed.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Form91.Form91Instance;
                // Not shown yet: wait for the next tick.
                if (dialog == null || !dialog.Visible) return;
                // Stopped first so a later tick cannot press the accept button again.
                timer.Stop();
                dialog.D5PanelBackColorNumericUpDown1Value = 10;
                dialog.D5PanelBackColorNumericUpDown2Value = 20;
                dialog.D5PanelBackColorNumericUpDown3Value = 30;
                dialog.RollsNumericUpDownValue = 2;
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
            Get<Button>("GearButton").PerformClick();

            var panel = Get<Panel>("D5Panel");
            // Compares ARGB values, since Color equality also compares how a colour was made.
            Assert.Equal(System.Drawing.Color.FromArgb(10, 20, 30).ToArgb(), panel.BackColor.ToArgb());
            Assert.Equal(2, (int)typeof(Form1).GetField("__Rolls_", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            // With two rolls the panel ends 30 pixels below the second result label.
            Assert.Equal(Get<Label>("D5ResultLabel2").Top + 30, panel.Height);
        }

        [Fact]
        public void ClosingWritesTheChangedValuesAndTheNextStartReadsThemBack()
        {
            Get<TextBox>("D6TextBox2").Text = "99";
            Get<TextBox>("D6LengthTextBox").Text = "2";
            // Closing is what writes the values to ini.utf8.
            form.Close();

            // Lines are split on CRLF, with each setting written as a name, a tab and a value.
            var written = File.ReadAllText(ini).Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Contains("D6Value2\t99", written);
            Assert.Contains("D6Length\t2", written);
            // A new first form reads the file just written; Dispose closes this one.
            form = Start();
            Assert.Equal("99", Get<TextBox>("D6TextBox2").Text);
            Assert.Equal("2", Get<TextBox>("D6LengthTextBox").Text);
            // The roll button caption follows the second bound.
            Assert.Equal("99", Get<Button>("D6RollButton").Text);
        }
    }
}
