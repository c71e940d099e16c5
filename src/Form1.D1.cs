/*
 * Drives one dice panel of the form: two bound text boxes and a decimal-places box feed shared
 * fields, and the roll button draws six values between the bounds at that precision. It shows each
 * value next to its running total. The text and wheel handlers parse, trim and write back the
 * bounds, and setting a box's Text re-enters its TextChanged handler, so wheel changes and trims
 * pass through the same parsing. The valid flags set while parsing decide whether a roll clears
 * the panel or draws. Result and total labels hold shortened text, while the full strings stay in
 * fields that label clicks copy to the clipboard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Dice
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Clears the panel when a bound failed to parse. Otherwise it draws six values, formats
        /// them with their running totals and plays the roll sound. Any failure in the draw leaves
        /// only "Overflow" in the first result.
        /// </summary>
        private void D1RollButton_Click(object sender, EventArgs e)
        {
            // Either flag false means a box's last text did not parse, so earlier results are
            // wiped rather than left beside bounds that no longer match them. There is no separate
            // string for the first total; its label copies the first result's string on click.
            if (_D1Value1Valid_ == false || _D1Value2Valid_ == false)
            {
                D1ResultLabel1.Text = "";
                D1ResultLabel2.Text = "";
                D1ResultLabel3.Text = "";
                D1ResultLabel4.Text = "";
                D1ResultLabel5.Text = "";
                D1ResultLabel6.Text = "";
                D1TotalLabel1.Text = "";
                D1TotalLabel2.Text = "";
                D1TotalLabel3.Text = "";
                D1TotalLabel4.Text = "";
                D1TotalLabel5.Text = "";
                D1TotalLabel6.Text = "";
                _D1ResultSt1_ = "";
                _D1ResultSt2_ = "";
                _D1ResultSt3_ = "";
                _D1ResultSt4_ = "";
                _D1ResultSt5_ = "";
                _D1ResultSt6_ = "";
                _D1TotalSt2_ = "";
                _D1TotalSt3_ = "";
                _D1TotalSt4_ = "";
                _D1TotalSt5_ = "";
                _D1TotalSt6_ = "";
                return;
            }
            // Decimal arithmetic here can throw, for example when the bounds lie near the decimal
            // limits and their span exceeds them. The catch turns any such failure into an
            // Overflow message.
            try
            {
                // _de1_ is the span between the bounds plus one step (10^-places) and _de2_ is the
                // lower bound less half a step, so each draw is _de3_ * span + lower and every
                // value from the lower to the upper bound gets one step's share. For bounds 7 and
                // 2 at 0 places the span is 6 and the lower 1.5, and _de3_ = 0.5 gives 4.5.
                _de1_ = Math.Max(_D1Value1_, _D1Value2_) - Math.Min(_D1Value1_, _D1Value2_) + 1 / Convert.ToDecimal(Math.Pow(10, _D1Length_));
                _de2_ = Math.Min(_D1Value1_, _D1Value2_) - 1 / Convert.ToDecimal(Math.Pow(10, _D1Length_)) / 2;
                // Each draw is NextDouble plus a second NextDouble scaled down by 10^15, which
                // adds decimal digits past double precision. NextDouble stays below 1 - 10^-10, so
                // the sum stays below 1.
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + (Convert.ToDecimal(RAN.NextDouble()) / (1000000000000000));
                // Rounding to the chosen places, with midpoints away from zero, snaps each draw
                // onto a step, so in the 7 and 2 example 4.5 becomes 5. Each of the six results
                // takes a fresh _de3_.
                _Result1_ = Math.Round(_de3_ * _de1_ + _de2_, _D1Length_, MidpointRounding.AwayFromZero);
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + (Convert.ToDecimal(RAN.NextDouble()) / (1000000000000000));
                _Result2_ = Math.Round(_de3_ * _de1_ + _de2_, _D1Length_, MidpointRounding.AwayFromZero);
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + (Convert.ToDecimal(RAN.NextDouble()) / (1000000000000000));
                _Result3_ = Math.Round(_de3_ * _de1_ + _de2_, _D1Length_, MidpointRounding.AwayFromZero);
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + (Convert.ToDecimal(RAN.NextDouble()) / (1000000000000000));
                _Result4_ = Math.Round(_de3_ * _de1_ + _de2_, _D1Length_, MidpointRounding.AwayFromZero);
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + (Convert.ToDecimal(RAN.NextDouble()) / (1000000000000000));
                _Result5_ = Math.Round(_de3_ * _de1_ + _de2_, _D1Length_, MidpointRounding.AwayFromZero);
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + (Convert.ToDecimal(RAN.NextDouble()) / (1000000000000000));
                _Result6_ = Math.Round(_de3_ * _de1_ + _de2_, _D1Length_, MidpointRounding.AwayFromZero);
            }
            catch
            {
                // Only the first label says Overflow and every other result and total is blanked,
                // so no values from an earlier roll stay on screen.
                D1ResultLabel1.Text = "Overflow";
                D1ResultLabel2.Text = "";
                D1ResultLabel3.Text = "";
                D1ResultLabel4.Text = "";
                D1ResultLabel5.Text = "";
                D1ResultLabel6.Text = "";
                D1TotalLabel1.Text = "";
                D1TotalLabel2.Text = "";
                D1TotalLabel3.Text = "";
                D1TotalLabel4.Text = "";
                D1TotalLabel5.Text = "";
                D1TotalLabel6.Text = "";
                _D1ResultSt1_ = "Overflow";
                _D1ResultSt2_ = "";
                _D1ResultSt3_ = ""; 
                _D1ResultSt4_ = ""; 
                _D1ResultSt5_ = ""; 
                _D1ResultSt6_ = "";
                _D1TotalSt2_ = "";
                _D1TotalSt3_ = "";
                _D1TotalSt4_ = "";
                _D1TotalSt5_ = "";
                _D1TotalSt6_ = "";
                return;
            }
            // The full string goes into the field for copying, while the label shows at most nine
            // characters. A string of eight or more is cut to its first six plus an ellipsis, so
            // 12345.678 shows as "12345....". The same rule repeats for results two to six.
            _D1ResultSt1_ = Convert.ToString(_Result1_);
            if(_D1ResultSt1_.Length >= 8)
            { D1ResultLabel1.Text = _D1ResultSt1_.Substring(0, 6) + "..."; }
            else
            { D1ResultLabel1.Text = _D1ResultSt1_; }
            _D1ResultSt2_ = Convert.ToString(_Result2_);
            if (_D1ResultSt2_.Length >= 8)
            { D1ResultLabel2.Text = _D1ResultSt2_.Substring(0, 6) + "..."; }
            else
            { D1ResultLabel2.Text = _D1ResultSt2_; }
            _D1ResultSt3_ = Convert.ToString(_Result3_);
            if (_D1ResultSt3_.Length >= 8)
            { D1ResultLabel3.Text = _D1ResultSt3_.Substring(0, 6) + "..."; }
            else
            { D1ResultLabel3.Text = _D1ResultSt3_; }
            _D1ResultSt4_ = Convert.ToString(_Result4_);
            if (_D1ResultSt4_.Length >= 8)
            { D1ResultLabel4.Text = _D1ResultSt4_.Substring(0, 6) + "..."; }
            else
            { D1ResultLabel4.Text = _D1ResultSt4_; }
            _D1ResultSt5_ = Convert.ToString(_Result5_);
            if (_D1ResultSt5_.Length >= 8)
            { D1ResultLabel5.Text = _D1ResultSt5_.Substring(0, 6) + "..."; }
            else
            { D1ResultLabel5.Text = _D1ResultSt5_; }
            _D1ResultSt6_ = Convert.ToString(_Result6_);
            if (_D1ResultSt6_.Length >= 8)
            { D1ResultLabel6.Text = _D1ResultSt6_.Substring(0, 6) + "..."; }
            else
            { D1ResultLabel6.Text = _D1ResultSt6_; }
            // The first running total equals the first result, so its label takes the already
            // shortened text.
            D1TotalLabel1.Text = D1ResultLabel1.Text;
            // Each running sum sits in its own try, so one overflowing sum marks only that total
            // as Overflow and the later sums are still attempted.
            try
            {
                _D1TotalSt2_ = Convert.ToString(_Result1_ + _Result2_);
                if (_D1TotalSt2_.Length >= 8)
                { D1TotalLabel2.Text = _D1TotalSt2_.Substring(0, 6) + "..."; }
                else
                { D1TotalLabel2.Text = _D1TotalSt2_; }
            }
            catch
            {
                D1TotalLabel2.Text = "Overflow";
                _D1TotalSt2_ = "Overflow";
            }
            try
            {
                _D1TotalSt3_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_);
                if (_D1TotalSt3_.Length >= 8)
                { D1TotalLabel3.Text = _D1TotalSt3_.Substring(0, 6) + "..."; }
                else
                { D1TotalLabel3.Text = _D1TotalSt3_; }
            }
            catch
            {
                D1TotalLabel3.Text = "Overflow";
                _D1TotalSt3_ = "Overflow";
            }
            try
            {
                _D1TotalSt4_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_);
                if (_D1TotalSt4_.Length >= 8)
                { D1TotalLabel4.Text = _D1TotalSt4_.Substring(0, 6) + "..."; }
                else
                { D1TotalLabel4.Text = _D1TotalSt4_; }
            }
            catch
            {
                D1TotalLabel4.Text = "Overflow";
                _D1TotalSt4_ = "Overflow";
            }
            try
            {
                _D1TotalSt5_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_ + _Result5_);
                if (_D1TotalSt5_.Length >= 8)
                { D1TotalLabel5.Text = _D1TotalSt5_.Substring(0, 6) + "..."; }
                else
                { D1TotalLabel5.Text = _D1TotalSt5_; }
            }
            catch
            {
                D1TotalLabel5.Text = "Overflow";
                _D1TotalSt5_ = "Overflow";
            }
            try
            {
                _D1TotalSt6_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_ + _Result5_ + _Result6_);
                if (_D1TotalSt6_.Length >= 8)
                { D1TotalLabel6.Text = _D1TotalSt6_.Substring(0, 6) + "..."; }
                else
                { D1TotalLabel6.Text = _D1TotalSt6_; }
            }
            catch
            {
                D1TotalLabel6.Text = "Overflow";
                _D1TotalSt6_ = "Overflow";
            }
            // Reached only after all six results were drawn; both earlier returns skip the sound.
            RollSound();
        }
        /// <summary>
        /// Only a delta of exactly 120 or -120 moves the bound by one; any other delta changes
        /// nothing but the caret position.
        /// </summary>
        private void D1TextBox1_MouseWheel(object sender, MouseEventArgs e)
        {
            switch (e.Delta)
            {
                case -120:
                    // Stepping past the decimal limits throws and is swallowed, leaving the bound
                    // and its text as they were. Writing Text fires D1TextBox1_TextChanged, which
                    // re-parses and trims the new value.
                    try
                    {
                        _D1Value1_--;
                        D1TextBox1.Text = Convert.ToString(_D1Value1_);
                    }
                    catch { }
                    break;
                case 120:
                    try
                    {
                        _D1Value1_++;
                        D1TextBox1.Text = Convert.ToString(_D1Value1_);
                    }
                    catch { }
                    break;
            }
            // Puts the caret back at the end after the text was rewritten.
            D1TextBox1.Select(D1TextBox1.Text.Length, 0);
        }
        /// <summary>
        /// Same one-notch stepping as D1TextBox1_MouseWheel, applied to the second bound.
        /// </summary>
        private void D1TextBox2_MouseWheel(object sender, MouseEventArgs e)
        {
            switch (e.Delta)
            {
                case -120:
                    try
                    {
                        _D1Value2_--;
                        D1TextBox2.Text = Convert.ToString(_D1Value2_);
                    }
                    catch { }
                    break;
                case 120:
                    try
                    {
                        _D1Value2_++;
                        D1TextBox2.Text = Convert.ToString(_D1Value2_);
                    }
                    catch { }
                    break;
            }
            D1TextBox2.Select(D1TextBox2.Text.Length, 0);
        }
        /// <summary>
        /// Parses the first bound, marks it valid, shows the larger bound on the roll button and
        /// trims the value to the chosen number of places. The box is rewritten only when trimming
        /// changed the value. Any parse failure, including an empty box, marks the bound invalid
        /// instead.
        /// </summary>
        private void D1TextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _D1Value1_ = Convert.ToDecimal(D1TextBox1.Text);
                D1TextBox1.Select(D1TextBox1.Text.Length, 0);
                _D1Value1Valid_ = true;
                // The caption is set before trimming so it follows the typed value even when an
                // early return below skips the rewrite.
                D1RollButton.Text = Convert.ToString(Math.Max(_D1Value1_, _D1Value2_));
                // With places above zero, a trailing point returns before trimming so the user can
                // go on typing digits. At zero places the point falls through and is removed when
                // the integer is written back.
                if (D1TextBox1.Text.Substring(D1TextBox1.Text.Length - 1) == "." && _D1Length_ > 0)
                { return; }
                // At zero places the value is truncated, not rounded, so 2.9 becomes 2.
                if (_D1Length_ == 0)
                { _D1Value1_ = Math.Truncate(_D1Value1_); }
                else
                {
                    try
                    {
                        // _de1_ and _de2_ are scratch fields shared with the roll and
                        // D1LengthChange; the roll recomputes them before use.
                        _de1_ = Convert.ToDecimal(Math.Pow(10, _D1Length_));
                        _de2_ = Convert.ToDecimal(D1TextBox1.Text);
                        // Scaling by 10^places, truncating and scaling back cuts the extra digits:
                        // at 2 places, 1.239 gives 123.9, then 123, then 1.23.
                        _D1Value1_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                        // When nothing was cut, such as 1.20 at 2 places, the typed text is kept
                        // as it is, because decimal equality ignores trailing zeros. Returning
                        // here avoids writing Text and re-entering this handler.
                        if (_D1Value1_ == _de2_) { return; }
                    }
                    catch
                    {
                        // If scaling overflows, the untrimmed value parsed above stays in
                        // _D1Value1_ and the text is left alone.
                        return;
                    }
                }
                // Writing the trimmed value back raises this handler again, which parses the
                // trimmed text and leaves the value unchanged.
                D1TextBox1.Text = Convert.ToString(_D1Value1_);
                D1RollButton.Text = Convert.ToString(Math.Max(_D1Value1_, _D1Value2_));
            }
            catch
            {
                _D1Value1Valid_ = false;
            }
        }
        /// <summary>
        /// Mirror of D1TextBox1_TextChanged for the second bound, with the same trailing-point,
        /// truncation and overflow rules.
        /// </summary>
        private void D1TextBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _D1Value2_ = Convert.ToDecimal(D1TextBox2.Text);
                D1TextBox2.Select(D1TextBox2.Text.Length, 0);
                _D1Value2Valid_ = true;
                D1RollButton.Text = Convert.ToString(Math.Max(_D1Value1_, _D1Value2_));
                if (D1TextBox2.Text.Substring(D1TextBox2.Text.Length - 1) == "." && _D1Length_ > 0)
                { return; }
                if (_D1Length_ == 0)
                { _D1Value2_ = Math.Truncate(_D1Value2_); }
                else
                {
                    try
                    {
                        _de1_ = Convert.ToDecimal(Math.Pow(10, _D1Length_));
                        _de2_ = Convert.ToDecimal(D1TextBox2.Text);
                        _D1Value2_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                        if (_D1Value2_ == _de2_) { return; }
                    }
                    catch
                    {
                        return;
                    }
                }
                D1TextBox2.Text = Convert.ToString(_D1Value2_);
                D1RollButton.Text = Convert.ToString(Math.Max(_D1Value1_, _D1Value2_));
            }
            catch
            {
                _D1Value2Valid_ = false;
            }
        }
        /// <summary>
        /// Steps the places count by one per wheel notch. The zero check stops it going below zero,
        /// and upward steps rely on D1LengthTextBox_TextChanged to cap the count at 15.
        /// </summary>
        private void D1LengthTextBox_MouseWheel(object sender, MouseEventArgs e)
        {
            switch (e.Delta)
            {
                case -120:
                    if (_D1Length_ == 0)
                    { return; }
                    _D1Length_--;
                    // Writing Text fires D1LengthTextBox_TextChanged, which re-trims both bounds.
                    D1LengthTextBox.Text = Convert.ToString(_D1Length_);
                    break;
                case 120:
                    _D1Length_++;
                    D1LengthTextBox.Text = Convert.ToString(_D1Length_);
                    break;
            }
            D1LengthTextBox.Select(D1LengthTextBox.Text.Length, 0);
        }
        /// <summary>
        /// Parses the places count, caps it at 15, re-trims both bounds to it and re-enables the
        /// roll button. Text that is not a whole number from 0 to 255 disables the button until a
        /// valid count is entered.
        /// </summary>
        private void D1LengthTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _D1Length_ = Convert.ToByte(D1LengthTextBox.Text);
                // Writing 15 re-enters this handler, which stores 15, runs D1LengthChange and
                // enables the button. This outer call then returns so that work is not done twice.
                if (_D1Length_ > 15)
                {
                    D1LengthTextBox.Text = "15";
                    return;
                }
                D1LengthTextBox.Select(D1LengthTextBox.Text.Length, 0);
            }
            catch
            {
                D1RollButton.Enabled = false;
                return;
            }
            D1LengthChange();
            D1RollButton.Enabled = true;
        }
        /// <summary>
        /// Re-trims both stored bounds to the current places count and writes them back to their
        /// boxes and to the roll button caption. Above zero places it re-parses both boxes' text
        /// rather than the stored values. If a parse or the scaling fails, it returns before
        /// writing anything, though the first bound may already be updated. Going from 2 places to
        /// 1 turns 3.75 into 37.5, then 37, then 3.7.
        /// </summary>
        public void D1LengthChange()
        {
            if (_D1Length_ == 0)
            {
                // At zero places the stored values are truncated directly, so 2.9 in a box becomes
                // 2.
                _D1Value1_ = Math.Truncate(_D1Value1_);
                _D1Value2_ = Math.Truncate(_D1Value2_);
            }
            else
            {
                try
                {
                    _de1_ = Convert.ToDecimal(Math.Pow(10, _D1Length_));
                    _de2_ = Convert.ToDecimal(D1TextBox1.Text);
                    _D1Value1_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                    _de2_ = Convert.ToDecimal(D1TextBox2.Text);
                    _D1Value2_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                }
                catch
                {
                    return;
                }
            }
            // Each Text write fires that box's TextChanged handler, which re-parses the trimmed
            // value and sets its valid flag.
            D1TextBox1.Text = Convert.ToString(_D1Value1_);
            D1TextBox2.Text = Convert.ToString(_D1Value2_);
            D1RollButton.Text = Convert.ToString(Math.Max(_D1Value1_, _D1Value2_));
        }
        /// <summary>
        /// Copies the full, unshortened result string to the clipboard when there is one, then
        /// flashes the label for 250 ms.
        /// </summary>
        private void D1ResultLabel1_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D1ResultSt1_)) Clipboard.SetText(_D1ResultSt1_);
            // The color at click time is saved and restored afterwards. With the pointer over the
            // label, this is normally the hover color set by MouseEnter.
            Color _color_ = D1ResultLabel1.BackColor;
            D1ResultLabel1.BackColor = Color.FromArgb(255, 230, 230);
            // Sleep blocks the UI thread, so Update forces the flash color to paint before the
            // pause; without it the label would show no change.
            D1ResultLabel1.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D1ResultLabel1.BackColor = _color_;
        }
        /// <summary>
        /// Same copy and flash for the second result; the handlers through D1ResultLabel6_Click
        /// differ only in their label and string.
        /// </summary>
        private void D1ResultLabel2_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D1ResultSt2_)) Clipboard.SetText(_D1ResultSt2_);
            Color _color_ = D1ResultLabel2.BackColor;
            D1ResultLabel2.BackColor = Color.FromArgb(255, 230, 230);
            D1ResultLabel2.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D1ResultLabel2.BackColor = _color_;
        }
        private void D1ResultLabel3_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D1ResultSt3_)) Clipboard.SetText(_D1ResultSt3_);
            Color _color_ = D1ResultLabel3.BackColor;
            D1ResultLabel3.BackColor = Color.FromArgb(255, 230, 230);
            D1ResultLabel3.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D1ResultLabel3.BackColor = _color_;
        }
        private void D1ResultLabel4_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D1ResultSt4_)) Clipboard.SetText(_D1ResultSt4_);
            Color _color_ = D1ResultLabel4.BackColor;
            D1ResultLabel4.BackColor = Color.FromArgb(255, 230, 230);
            D1ResultLabel4.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D1ResultLabel4.BackColor = _color_;
        }
        private void D1ResultLabel5_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D1ResultSt5_)) Clipboard.SetText(_D1ResultSt5_);
            Color _color_ = D1ResultLabel5.BackColor;
            D1ResultLabel5.BackColor = Color.FromArgb(255, 230, 230);
            D1ResultLabel5.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D1ResultLabel5.BackColor = _color_;
        }
        private void D1ResultLabel6_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D1ResultSt6_)) Clipboard.SetText(_D1ResultSt6_);
            Color _color_ = D1ResultLabel6.BackColor;
            D1ResultLabel6.BackColor = Color.FromArgb(255, 230, 230);
            D1ResultLabel6.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D1ResultLabel6.BackColor = _color_;
        }
        /// <summary>
        /// The first total has no string of its own, so this copies the first result's string,
        /// which holds the same value.
        /// </summary>
        private void D1TotalLabel1_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D1ResultSt1_)) Clipboard.SetText(_D1ResultSt1_);
            Color _color_ = D1TotalLabel1.BackColor;
            D1TotalLabel1.BackColor = Color.FromArgb(255, 230, 230);
            D1TotalLabel1.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D1TotalLabel1.BackColor = _color_;
        }
        /// <summary>
        /// Copies the full running total; an overflowed sum copies the word Overflow. The later
        /// total handlers follow the same pattern.
        /// </summary>
        private void D1TotalLabel2_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D1TotalSt2_)) Clipboard.SetText(_D1TotalSt2_);
            Color _color_ = D1TotalLabel2.BackColor;
            D1TotalLabel2.BackColor = Color.FromArgb(255, 230, 230);
            D1TotalLabel2.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D1TotalLabel2.BackColor = _color_;
        }
        private void D1TotalLabel3_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D1TotalSt3_)) Clipboard.SetText(_D1TotalSt3_);
            Color _color_ = D1TotalLabel3.BackColor;
            D1TotalLabel3.BackColor = Color.FromArgb(255, 230, 230);
            D1TotalLabel3.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D1TotalLabel3.BackColor = _color_;
        }
        private void D1TotalLabel4_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D1TotalSt4_)) Clipboard.SetText(_D1TotalSt4_);
            Color _color_ = D1TotalLabel4.BackColor;
            D1TotalLabel4.BackColor = Color.FromArgb(255, 230, 230);
            D1TotalLabel4.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D1TotalLabel4.BackColor = _color_;
        }
        private void D1TotalLabel5_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D1TotalSt5_)) Clipboard.SetText(_D1TotalSt5_);
            Color _color_ = D1TotalLabel5.BackColor;
            D1TotalLabel5.BackColor = Color.FromArgb(255, 230, 230);
            D1TotalLabel5.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D1TotalLabel5.BackColor = _color_;
        }
        private void D1TotalLabel6_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D1TotalSt6_)) Clipboard.SetText(_D1TotalSt6_);
            Color _color_ = D1TotalLabel6.BackColor;
            D1TotalLabel6.BackColor = Color.FromArgb(255, 230, 230);
            D1TotalLabel6.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D1TotalLabel6.BackColor = _color_;
        }
        /// <summary>
        /// Result labels turn Gainsboro while hovered and White on leave. MouseLeave sets White
        /// rather than restoring a saved color.
        /// </summary>
        private void D1ResultLabel1_MouseEnter(object sender, EventArgs e)
        {
            D1ResultLabel1.BackColor = Color.Gainsboro;
        }
        private void D1ResultLabel1_MouseLeave(object sender, EventArgs e)
        {
            D1ResultLabel1.BackColor = Color.White;
        }
        private void D1ResultLabel2_MouseEnter(object sender, EventArgs e)
        {
            D1ResultLabel2.BackColor = Color.Gainsboro;
        }
        private void D1ResultLabel2_MouseLeave(object sender, EventArgs e)
        {
            D1ResultLabel2.BackColor = Color.White;
        }
        private void D1ResultLabel3_MouseEnter(object sender, EventArgs e)
        {
            D1ResultLabel3.BackColor = Color.Gainsboro;
        }
        private void D1ResultLabel3_MouseLeave(object sender, EventArgs e)
        {
            D1ResultLabel3.BackColor = Color.White;
        }
        private void D1ResultLabel4_MouseEnter(object sender, EventArgs e)
        {
            D1ResultLabel4.BackColor = Color.Gainsboro;
        }
        private void D1ResultLabel4_MouseLeave(object sender, EventArgs e)
        {
            D1ResultLabel4.BackColor = Color.White;
        }
        private void D1ResultLabel5_MouseEnter(object sender, EventArgs e)
        {
            D1ResultLabel5.BackColor = Color.Gainsboro;
        }
        private void D1ResultLabel5_MouseLeave(object sender, EventArgs e)
        {
            D1ResultLabel5.BackColor = Color.White;
        }
        private void D1ResultLabel6_MouseEnter(object sender, EventArgs e)
        {
            D1ResultLabel6.BackColor = Color.Gainsboro;
        }
        private void D1ResultLabel6_MouseLeave(object sender, EventArgs e)
        {
            D1ResultLabel6.BackColor = Color.White;
        }
        /// <summary>
        /// Total labels use DarkGray while hovered and DimGray otherwise, the same enter and leave
        /// pattern as the result labels.
        /// </summary>
        private void D1TotalLabel1_MouseEnter(object sender, EventArgs e)
        {
            D1TotalLabel1.BackColor = Color.DarkGray;
        }
        private void D1TotalLabel1_MouseLeave(object sender, EventArgs e)
        {
            D1TotalLabel1.BackColor = Color.DimGray;
        }
        private void D1TotalLabel2_MouseEnter(object sender, EventArgs e)
        {
            D1TotalLabel2.BackColor = Color.DarkGray;
        }
        private void D1TotalLabel2_MouseLeave(object sender, EventArgs e)
        {
            D1TotalLabel2.BackColor = Color.DimGray;
        }
        private void D1TotalLabel3_MouseEnter(object sender, EventArgs e)
        {
            D1TotalLabel3.BackColor = Color.DarkGray;
        }
        private void D1TotalLabel3_MouseLeave(object sender, EventArgs e)
        {
            D1TotalLabel3.BackColor = Color.DimGray;
        }
        private void D1TotalLabel4_MouseEnter(object sender, EventArgs e)
        {
            D1TotalLabel4.BackColor = Color.DarkGray;
        }
        private void D1TotalLabel4_MouseLeave(object sender, EventArgs e)
        {
            D1TotalLabel4.BackColor = Color.DimGray;
        }
        private void D1TotalLabel5_MouseEnter(object sender, EventArgs e)
        {
            D1TotalLabel5.BackColor = Color.DarkGray;
        }
        private void D1TotalLabel5_MouseLeave(object sender, EventArgs e)
        {
            D1TotalLabel5.BackColor = Color.DimGray;
        }
        private void D1TotalLabel6_MouseEnter(object sender, EventArgs e)
        {
            D1TotalLabel6.BackColor = Color.DarkGray;
        }
        private void D1TotalLabel6_MouseLeave(object sender, EventArgs e)
        {
            D1TotalLabel6.BackColor = Color.DimGray;
        }
    }
}
