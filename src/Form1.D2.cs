/*
 * Drives the D2 part of the dice form. Two limit boxes and a decimal-places box feed shared
 * fields, and the roll button uses them to draw six values between the limits, each rounded to
 * that many places, plus running totals of the first one to six. The TextChanged handlers parse
 * the typed limits and truncate them, and mark a limit invalid when parsing fails. The mouse-wheel
 * handlers step a value by one and write it back, which re-enters those TextChanged handlers, and
 * D2LengthChange reapplies the place count to both limits whenever it changes. Full-precision
 * results and totals are kept as strings, so each label click can copy them even when the label
 * shows a shortened form; _de1_ and _de2_ are scratch fields that the roll and the truncation code
 * both overwrite.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dice
{
    public partial class Form1 : Form
    {
        // Functions
        private void D2RollButton_Click(object sender, EventArgs e)
        {
            // If either limit failed to parse, every result, total and clipboard string is
            // blanked, so no earlier roll stays on show or can be copied. The first total has no
            // string of its own, because its label copies _D2ResultSt1_, which is blanked here.
            if (_D2Value1Valid_ == false || _D2Value2Valid_ == false)
            {
                // LABLES
                D2ResultLabel1.Text = "";
                D2ResultLabel2.Text = "";
                D2ResultLabel3.Text = "";
                D2ResultLabel4.Text = "";
                D2ResultLabel5.Text = "";
                D2ResultLabel6.Text = "";
                D2TotalLabel1.Text = "";
                D2TotalLabel2.Text = "";
                D2TotalLabel3.Text = "";
                D2TotalLabel4.Text = "";
                D2TotalLabel5.Text = "";
                D2TotalLabel6.Text = "";
                _D2ResultSt1_ = "" ;
                _D2ResultSt2_ = "";
                _D2ResultSt3_ = "";
                _D2ResultSt4_ = "";
                _D2ResultSt5_ = "";
                _D2ResultSt6_ = "";
                _D2TotalSt2_ = "";
                _D2TotalSt3_ = "";
                _D2TotalSt4_ = "";
                _D2TotalSt5_ = "";
                _D2TotalSt6_ = "";
            }
            else
            {
                // Calculating Result1 to 6
                try
                {
                    // The width is the distance between the limits plus one step of 10^-places, so
                    // each limit gets a full step. With limits 1 and 6 and 0 places this is 5 + 1
                    // = 6, and with 2 places it is 5.01. Max and Min let the limits be typed in
                    // either order, and a distance beyond the decimal range throws here into the
                    // catch below.
                    _de1_ = Math.Max(_D2Value1_ , _D2Value2_) - Math.Min(_D2Value1_, _D2Value2_) + 1 / Convert.ToDecimal(Math.Pow(10, _D2Length_));
                    // The lower limit, less half a step, is the offset that the scaled fraction is
                    // added to.
                    _de2_ = Math.Min(_D2Value1_, _D2Value2_) - 1 / Convert.ToDecimal(Math.Pow(10, _D2Length_)) / 2;

                    // NextDouble gives a value in [0, 1), and converting it to decimal keeps only
                    // about 15 significant digits. A second draw, divided by 10^15, fills the
                    // digits below those. For example, 0.5 + 0.25 / 10^15 = 0.50000000000000025.
                    // NextDouble stays below 1 - 10^-10, so the sum is always below 1.
                    _de3_ = Convert.ToDecimal(RAN.NextDouble()) +
                         Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000L);
                    // The fraction scales the width, one step wider than the limits, and is
                    // shifted by the lower limit less half a step, then rounded half away from
                    // zero. With limits 1 and 6 and 0 places, a fraction of 0.5 gives 3.5, which
                    // becomes 4. Every value gets one step of the range: 1 covers [0.5, 1.5) and
                    // 6 covers [5.5, 6.5), so the end values turn up as often as the inner ones.
                    _Result1_ = Math.Round((_de3_) * _de1_ + _de2_, _D2Length_, MidpointRounding.AwayFromZero);

                    // Results two to six repeat the same draw with a fresh fraction each time,
                    // while _de1_ and _de2_ stay as set above.
                    _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000L);
                    _Result2_ = Math.Round((_de3_) * _de1_ + _de2_, _D2Length_, MidpointRounding.AwayFromZero);

                    _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000L);
                    _Result3_ = Math.Round((_de3_) * _de1_ + _de2_, _D2Length_, MidpointRounding.AwayFromZero);

                    _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000L);
                    _Result4_ = Math.Round((_de3_) * _de1_ + _de2_, _D2Length_, MidpointRounding.AwayFromZero);

                    _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000L);
                    _Result5_ = Math.Round((_de3_) * _de1_ + _de2_, _D2Length_, MidpointRounding.AwayFromZero);

                    _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000L);
                    _Result6_ = Math.Round((_de3_) * _de1_ + _de2_, _D2Length_, MidpointRounding.AwayFromZero);
                }
                catch
                {
                    // Any exception in the draws, such as decimal overflow with limits near the
                    // ends of the decimal range, shows Overflow in the first result and blanks the
                    // rest. Returning skips the labels, the totals and the roll sound.
                    D2ResultLabel1.Text = "Overflow";
                    D2ResultLabel2.Text = "";
                    D2ResultLabel3.Text = "";
                    D2ResultLabel4.Text = "";
                    D2ResultLabel5.Text = "";
                    D2ResultLabel6.Text = "";
                    D2TotalLabel1.Text = "";
                    D2TotalLabel2.Text = "";
                    D2TotalLabel3.Text = "";
                    D2TotalLabel4.Text = "";
                    D2TotalLabel5.Text = "";
                    D2TotalLabel6.Text = "";
                    _D2ResultSt1_ = "Overflow";
                    _D2ResultSt2_ = "";
                    _D2ResultSt3_ = "";
                    _D2ResultSt4_ = "";
                    _D2ResultSt5_ = "";
                    _D2ResultSt6_ = "";
                    _D2TotalSt2_ = "";
                    _D2TotalSt3_ = "";
                    _D2TotalSt4_ = "";
                    _D2TotalSt5_ = "";
                    _D2TotalSt6_ = "";

                    return;
                }

                // Save Strings for clipboard
                _D2ResultSt1_ = Convert.ToString(_Result1_);
                _D2ResultSt2_ = Convert.ToString(_Result2_);
                _D2ResultSt3_ = Convert.ToString(_Result3_);
                _D2ResultSt4_ = Convert.ToString(_Result4_);
                _D2ResultSt5_ = Convert.ToString(_Result5_);
                _D2ResultSt6_ = Convert.ToString(_Result6_);

                // LABELS
                if(_D2ResultSt1_.Length >= 8)
                {
                    // Text of eight or more characters is cut to its first six plus an ellipsis,
                    // so a label shows at most nine characters, while seven characters still fit
                    // whole. For example, 123.4567 shows as 123.45..., cut rather than rounded,
                    // and a minus sign counts as one of the six.
                    D2ResultLabel1.Text = _D2ResultSt1_.Substring(0, 6) + "...";
                }
                else
                {
                    D2ResultLabel1.Text = _D2ResultSt1_;
                }
                if(_D2ResultSt2_.Length >= 8)
                {
                    D2ResultLabel2.Text = _D2ResultSt2_.Substring(0, 6) + "...";
                }
                else
                {
                    D2ResultLabel2.Text = _D2ResultSt2_;
                }
                if(_D2ResultSt3_.Length >= 8)
                {
                    D2ResultLabel3.Text = _D2ResultSt3_.Substring(0, 6) + "...";
                }
                else
                {
                    D2ResultLabel3.Text = _D2ResultSt3_;
                }
                if(_D2ResultSt4_.Length >= 8)
                {
                    D2ResultLabel4.Text = _D2ResultSt4_.Substring(0, 6) + "...";
                }
                else
                {
                    D2ResultLabel4.Text = _D2ResultSt4_;
                }
                if(_D2ResultSt5_.Length >= 8)
                {
                    D2ResultLabel5.Text = _D2ResultSt5_.Substring(0, 6) + "...";
                }
                else
                {
                    D2ResultLabel5.Text = _D2ResultSt5_;
                }
                if(_D2ResultSt6_.Length >= 8)
                {
                    D2ResultLabel6.Text = _D2ResultSt6_.Substring(0, 6) + "...";
                }
                else
                {
                    D2ResultLabel6.Text = _D2ResultSt6_;
                }

                // One die's total is just the first result, so the first total label copies its
                // text and its click handler copies _D2ResultSt1_.
                D2TotalLabel1.Text = D2ResultLabel1.Text;
                // Each running total has its own try, so an overflowing sum shows Overflow on that
                // label alone and leaves the results above untouched. Sums are evaluated left to
                // right, so every longer sum starts with the same additions as a shorter one; once
                // one total overflows, every later one does too.
                try
                {
                    // Each total is shortened for its label the same way as the results, with the
                    // full string kept for the clipboard.
                    _D2TotalSt2_ = Convert.ToString(_Result1_ + _Result2_);
                    if (_D2TotalSt2_.Length >= 8)
                    {
                        D2TotalLabel2.Text = _D2TotalSt2_.Substring(0, 6) + "...";
                    }
                    else
                    {
                        D2TotalLabel2.Text = _D2TotalSt2_;
                    }
                }
                catch
                {
                    D2TotalLabel2.Text = "Overflow";
                    _D2TotalSt2_ = "Overflow";
                }
                try
                {
                    _D2TotalSt3_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_);
                    if (_D2TotalSt3_.Length >= 8)
                    {
                        D2TotalLabel3.Text = _D2TotalSt3_.Substring(0, 6) + "...";
                    }
                    else
                    {
                        D2TotalLabel3.Text = _D2TotalSt3_;
                    }
                }
                catch
                {
                    D2TotalLabel3.Text = "Overflow";
                    _D2TotalSt3_ = "Overflow";
                }
                try
                {
                    _D2TotalSt4_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_);
                    if (_D2TotalSt4_.Length >= 8)
                    {
                        D2TotalLabel4.Text = _D2TotalSt4_.Substring(0, 6) + "...";
                    }
                    else
                    {
                        D2TotalLabel4.Text = _D2TotalSt4_;
                    }
                }
                catch
                {
                    D2TotalLabel4.Text = "Overflow";
                    _D2TotalSt4_ = "Overflow";
                }
                try
                {
                    _D2TotalSt5_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_ + _Result5_);
                    if (_D2TotalSt5_.Length >= 8)
                    {
                        D2TotalLabel5.Text = _D2TotalSt5_.Substring(0, 6) + "...";
                    }
                    else
                    {
                        D2TotalLabel5.Text = _D2TotalSt5_;
                    }
                }
                catch
                {
                    D2TotalLabel5.Text = "Overflow";
                    _D2TotalSt5_ = "Overflow";
                }
                try
                {
                    _D2TotalSt6_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_ + _Result5_ + _Result6_);
                    if (_D2TotalSt6_.Length >= 8)
                    {
                        D2TotalLabel6.Text = _D2TotalSt6_.Substring(0, 6) + "...";
                    }
                    else
                    {
                        D2TotalLabel6.Text = _D2TotalSt6_;
                    }
                }
                catch
                {
                    D2TotalLabel6.Text = "Overflow";
                    _D2TotalSt6_ = "Overflow";
                }

                // Sound
                RollSound();
            }
        }

        private void D2TextBox1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Only a single notch of exactly 120 in either direction steps the value. Any other
            // delta, such as several notches at once or a finer-grained wheel, leaves it alone.
            switch (e.Delta)
            {
                case -120:
                    try
                    {
                        // The step starts from the last value that parsed, even if the box now
                        // holds invalid text. Writing the result back re-enters
                        // D2TextBox1_TextChanged, which reparses, truncates to the place count and
                        // marks the value valid. Stepping past the decimal range throws, and the
                        // empty catch leaves both value and text unchanged.
                        _D2Value1_ -= (decimal)1;
                        D2TextBox1.Text = Convert.ToString(_D2Value1_);
                    }
                    catch
                    {

                    }
                    break;
                case 120:
                    try
                    {
                        _D2Value1_ += (decimal)1;
                        D2TextBox1.Text = Convert.ToString(_D2Value1_);
                    }
                    catch
                    {

                    }
                    break;
            }
            // The caret goes to the end of the text after every wheel event, whether or not the
            // value stepped.
            D2TextBox1.Select(D2TextBox1.Text.Length, 0);
        }

        /// <summary>
        /// Works like the first box's wheel handler, stepping the second limit and re-entering
        /// D2TextBox2_TextChanged.
        /// </summary>
        private void D2TextBox2_MouseWheel(object sender, MouseEventArgs e)
        {
            switch (e.Delta)
            {
                case -120:
                    try
                    {
                        _D2Value2_ -= (decimal)1;
                        D2TextBox2.Text = Convert.ToString(_D2Value2_);
                    }
                    catch
                    {

                    }
                    break;
                case 120:
                    try
                    {
                        _D2Value2_ += (decimal)1;
                        D2TextBox2.Text = Convert.ToString(_D2Value2_);
                    }
                    catch
                    {

                    }
                    break;
            }
            D2TextBox2.Select(D2TextBox2.Text.Length, 0);
        }

        private void D2TextBox1_TextChanged(object sender, EventArgs e)
        {
                try
                {
                // A parse failure, such as an empty box or text that is not a number, jumps to the
                // outer catch and marks this limit invalid, which makes the roll button blank the
                // results. The throw comes before the assignment, so _D2Value1_ keeps its last
                // valid value.
                _D2Value1_ = Convert.ToDecimal(D2TextBox1.Text);
                D2TextBox1.Select(D2TextBox1.Text.Length, 0);
                _D2Value1Valid_ = true;

                // The roll button's caption shows the larger limit. It is set here from the
                // untruncated value and again below once the value is truncated.
                D2RollButton.Text = Convert.ToString(Math.Max(_D2Value1_, _D2Value2_));

                // When places are allowed and the text ends in a decimal point, the handler
                // returns before rewriting the box. This keeps the point from being stripped while
                // more digits are still to come.
                if (D2TextBox1.Text.Substring(D2TextBox1.Text.Length - 1) == "." && _D2Length_ > 0)
                {
                    return;
                }
                // With 0 places the value is cut toward zero, so 2.7 becomes 2 and -2.7 becomes
                // -2, and the box is rewritten below.
                if (_D2Length_ == 0)
                {
                    _D2Value1_ = Math.Truncate(_D2Value1_);
                }
                else
                {
                    try
                    {
                        // Scaling by 10^places, truncating and dividing back drops extra places
                        // without rounding. With 2 places, 1.237 gives 123.7, then 123, then 1.23.
                        _de1_ = Convert.ToDecimal(Math.Pow(10, _D2Length_));
                        _de2_ = Convert.ToDecimal(D2TextBox1.Text);
                        _D2Value1_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                        // Decimal equality ignores trailing zeros, so text already within the
                        // place count returns here and the box keeps exactly what was typed. For
                        // example, 1.50 with 2 places gives 1.5, which equals 1.50.
                        if (_D2Value1_ == _de2_) { return; }
                    }
                    catch
                    {

                        // If the scaled value overflows decimal, the box is left alone and the
                        // limit keeps the full value parsed above.
                        return;
                    }
                }
                // Writing the shortened text back re-enters this handler with the new text, which
                // then passes the checks above unchanged.
                D2TextBox1.Text = Convert.ToString(_D2Value1_);

                D2RollButton.Text = Convert.ToString(Math.Max(_D2Value1_, _D2Value2_));

            }
            catch
            {
                _D2Value1Valid_ = false;
            }
        }

        /// <summary>
        /// Mirrors D2TextBox1_TextChanged for the second limit, setting _D2Value2Valid_ and writing
        /// back into D2TextBox2.
        /// </summary>
        private void D2TextBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _D2Value2_ = Convert.ToDecimal(D2TextBox2.Text);
                D2TextBox2.Select(D2TextBox2.Text.Length, 0);
                _D2Value2Valid_ = true;

                D2RollButton.Text = Convert.ToString(Math.Max(_D2Value1_, _D2Value2_));

                if (D2TextBox2.Text.Substring(D2TextBox2.Text.Length - 1) == "." && _D2Length_ > 0)
                {
                    return;
                }
                if (_D2Length_ == 0)
                {
                    _D2Value2_ = Math.Truncate(_D2Value2_);
                }
                else
                {
                    try
                    {
                        _de1_ = Convert.ToDecimal(Math.Pow(10, _D2Length_));
                        _de2_ = Convert.ToDecimal(D2TextBox2.Text);
                        _D2Value2_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                        if (_D2Value2_ == _de2_) { return; }
                    }
                    catch
                    {
                        return;
                    }
                }
                D2TextBox2.Text = Convert.ToString(_D2Value2_);

                D2RollButton.Text = Convert.ToString(Math.Max(_D2Value1_, _D2Value2_));
            }
            catch
            {
                _D2Value2Valid_ = false;
            }
        }

        private void D2LengthTextBox_MouseWheel(object sender, MouseEventArgs e)
        {
            switch (e.Delta)
            {
                case -120:
                    // The place count is a byte, so the down step stops at 0 instead of wrapping
                    // round to 255. This return also skips moving the caret.
                    if (_D2Length_ == 0)
                    {
                        return;
                    }
                    else
                    {
                        _D2Length_ -= (byte)1;
                        D2LengthTextBox.Text = Convert.ToString(_D2Length_);
                    }
                    break;
                case 120:
                        // There is no upper check here, because writing the text runs
                        // D2LengthTextBox_TextChanged, which sends any count above 15 back to 15.
                        _D2Length_ += (byte)1;
                        D2LengthTextBox.Text = Convert.ToString(_D2Length_);
                    break;
            }
            D2LengthTextBox.Select(D2LengthTextBox.Text.Length, 0);
        }

        private void D2LengthTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text that is not a whole number from 0 to 255 makes Convert.ToByte throw before
                // the assignment. _D2Length_ then keeps its old value, and the catch disables the
                // roll button until valid text is entered.
                _D2Length_ = Convert.ToByte(D2LengthTextBox.Text);
                // Above 15 the text is replaced with 15, which re-enters this handler to apply 15
                // and re-enable the button. Returning here keeps the out-of-range count from being
                // applied to the limits.
                if(_D2Length_ > 15)
                {
                    D2LengthTextBox.Text = "15";
                    return;
                }
                D2LengthTextBox.Select(D2LengthTextBox.Text.Length, 0);
            }
            catch
            {
                D2RollButton.Enabled = false;
                return;
            }
            // Only a parsed count from 0 to 15 reaches this point, so the limits are cut to it
            // before rolling is allowed again.
            D2LengthChange();
            D2RollButton.Enabled = true;
        }

        public void D2LengthChange()
        {
            // With 0 places the stored values are truncated. A box holding invalid text then gets
            // the last valid value written into it below, which its TextChanged handler accepts.
            if (_D2Length_ == 0)
            {
                _D2Value1_ = Math.Truncate(_D2Value1_);
                _D2Value2_ = Math.Truncate(_D2Value2_);
            }
            else
            {
                try
                {
                    // With places allowed, both limits are re-read from their boxes and cut to the
                    // new count, the same way as in the TextChanged handlers. If either box fails
                    // to parse or a scaled value overflows, the method returns without rewriting
                    // anything; the first limit may already hold its new value at that point.
                    _de1_ = Convert.ToDecimal(Math.Pow(10, _D2Length_));

                    _de2_ = Convert.ToDecimal(D2TextBox1.Text);
                    _D2Value1_ = Math.Truncate(_de2_ * _de1_) / _de1_;

                    _de2_ = Convert.ToDecimal(D2TextBox2.Text);
                    _D2Value2_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                }
                catch
                {
                    return;
                }
            }

            // Writing both boxes runs their TextChanged handlers, which reparse the text and mark
            // the limits valid, and the caption then shows the larger limit.
            D2TextBox1.Text = Convert.ToString(_D2Value1_);
            D2TextBox2.Text = Convert.ToString(_D2Value2_);
            D2RollButton.Text = Convert.ToString(Math.Max(_D2Value1_, _D2Value2_));
        }

        // Aesthetics
        private void D2ResultLabel1_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects an empty string, so a blank result is not copied, though
            // the flash and the sound still run.
            if (!string.IsNullOrEmpty(_D2ResultSt1_)) Clipboard.SetText(_D2ResultSt1_);
            // The colour saved here is normally the hover colour, since the mouse is over the
            // label when it is clicked. MouseLeave later sets the plain colour.
            Color color = D2ResultLabel1.BackColor;
            D2ResultLabel1.BackColor = Color.FromArgb(255, 230, 230);
            // Update repaints the label at once, because the Sleep below holds the UI thread and
            // no paint would otherwise happen before the colour is restored.
            D2ResultLabel1.Update();
            CopySound();

            // The form does not respond to input during this 250 ms flash.
            System.Threading.Thread.Sleep(250);
            D2ResultLabel1.BackColor = color;
        }

        /// <summary>
        /// Same copy and flash as the first result label, for the second result's full string.
        /// </summary>
        private void D2ResultLabel2_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D2ResultSt2_)) Clipboard.SetText(_D2ResultSt2_);
            Color color = D2ResultLabel2.BackColor;
            D2ResultLabel2.BackColor = Color.FromArgb(255, 230, 230);
            D2ResultLabel2.Update();
            CopySound();

            System.Threading.Thread.Sleep(250);
            D2ResultLabel2.BackColor = color;
        }

        /// <summary>
        /// Same copy and flash for the third result.
        /// </summary>
        private void D2ResultLabel3_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D2ResultSt3_)) Clipboard.SetText(_D2ResultSt3_);
            Color color = D2ResultLabel3.BackColor;
            D2ResultLabel3.BackColor = Color.FromArgb(255, 230, 230);
            D2ResultLabel3.Update();
            CopySound();

            System.Threading.Thread.Sleep(250);
            D2ResultLabel3.BackColor = color;
        }

        /// <summary>
        /// Same copy and flash for the fourth result.
        /// </summary>
        private void D2ResultLabel4_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D2ResultSt4_)) Clipboard.SetText(_D2ResultSt4_);
            Color color = D2ResultLabel4.BackColor;
            D2ResultLabel4.BackColor = Color.FromArgb(255, 230, 230);
            D2ResultLabel4.Update();
            CopySound();

            System.Threading.Thread.Sleep(250);
            D2ResultLabel4.BackColor = color;
        }

        /// <summary>
        /// Same copy and flash for the fifth result.
        /// </summary>
        private void D2ResultLabel5_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D2ResultSt5_)) Clipboard.SetText(_D2ResultSt5_);
            Color color = D2ResultLabel5.BackColor;
            D2ResultLabel5.BackColor = Color.FromArgb(255, 230, 230);
            D2ResultLabel5.Update();

            CopySound();
            System.Threading.Thread.Sleep(250);
            D2ResultLabel5.BackColor = color;
        }

        /// <summary>
        /// Same copy and flash for the sixth result.
        /// </summary>
        private void D2ResultLabel6_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D2ResultSt6_)) Clipboard.SetText(_D2ResultSt6_);
            Color color = D2ResultLabel6.BackColor;
            D2ResultLabel6.BackColor = Color.FromArgb(255, 230, 230);
            D2ResultLabel6.Update();
            CopySound();

            System.Threading.Thread.Sleep(250);
            D2ResultLabel6.BackColor = color;
        }

        private void D2TotalLabel1_Click(object sender, EventArgs e)
        {
            // Copies _D2ResultSt1_, the same string as the first result label, since one die's
            // total is that result.
            if (!string.IsNullOrEmpty(_D2ResultSt1_)) Clipboard.SetText(_D2ResultSt1_);
            Color color = D2TotalLabel1.BackColor;
            D2TotalLabel1.BackColor = Color.FromArgb(255, 230, 230);
            D2TotalLabel1.Update();
            CopySound();

            System.Threading.Thread.Sleep(250);
            D2TotalLabel1.BackColor = color;
        }

        private void D2TotalLabel2_Click(object sender, EventArgs e)
        {
            // Copies the full two-result total, which may read Overflow.
            if (!string.IsNullOrEmpty(_D2TotalSt2_)) Clipboard.SetText(_D2TotalSt2_);
            Color color = D2TotalLabel2.BackColor;
            D2TotalLabel2.BackColor = Color.FromArgb(255, 230, 230);
            D2TotalLabel2.Update();
            CopySound();

            System.Threading.Thread.Sleep(250);
            D2TotalLabel2.BackColor = color;
        }

        private void D2TotalLabel3_Click(object sender, EventArgs e)
        {
            // Copies the full three-result total, or Overflow.
            if (!string.IsNullOrEmpty(_D2TotalSt3_)) Clipboard.SetText(_D2TotalSt3_);
            Color color = D2TotalLabel3.BackColor;
            D2TotalLabel3.BackColor = Color.FromArgb(255, 230, 230);
            D2TotalLabel3.Update();
            CopySound();

            System.Threading.Thread.Sleep(250);
            D2TotalLabel3.BackColor = color;
        }

        private void D2TotalLabel4_Click(object sender, EventArgs e)
        {
            // Copies the full four-result total, or Overflow.
            if (!string.IsNullOrEmpty(_D2TotalSt4_)) Clipboard.SetText(_D2TotalSt4_);
            Color color = D2TotalLabel4.BackColor;
            D2TotalLabel4.BackColor = Color.FromArgb(255, 230, 230);
            D2TotalLabel4.Update();
            CopySound();

            System.Threading.Thread.Sleep(250);
            D2TotalLabel4.BackColor = color;
        }

        private void D2TotalLabel5_Click(object sender, EventArgs e)
        {
            // Copies the full five-result total, or Overflow.
            if (!string.IsNullOrEmpty(_D2TotalSt5_)) Clipboard.SetText(_D2TotalSt5_);
            Color color = D2TotalLabel5.BackColor;
            D2TotalLabel5.BackColor = Color.FromArgb(255, 230, 230);
            D2TotalLabel5.Update();
            CopySound();

            System.Threading.Thread.Sleep(250);
            D2TotalLabel5.BackColor = color;
        }

        private void D2TotalLabel6_Click(object sender, EventArgs e)
        {
            // Copies the full six-result total, or Overflow.
            if (!string.IsNullOrEmpty(_D2TotalSt6_)) Clipboard.SetText(_D2TotalSt6_);
            Color color = D2TotalLabel6.BackColor;
            D2TotalLabel6.BackColor = Color.FromArgb(255, 230, 230);
            D2TotalLabel6.Update();
            CopySound();

            System.Threading.Thread.Sleep(250);
            D2TotalLabel6.BackColor = color;
        }

        /// <summary>
        /// Result labels turn Gainsboro while hovered and White when left, so a click flash ends by
        /// restoring the hover colour.
        /// </summary>
        private void D2ResultLabel1_MouseEnter(object sender, EventArgs e)
        {
            D2ResultLabel1.BackColor = Color.Gainsboro;
        }
        private void D2ResultLabel1_MouseLeave(object sender, EventArgs e)
        {
            D2ResultLabel1.BackColor = Color.White;
        }
        private void D2ResultLabel2_MouseEnter(object sender, EventArgs e)
        {
            D2ResultLabel2.BackColor = Color.Gainsboro;
        }
        private void D2ResultLabel2_MouseLeave(object sender, EventArgs e)
        {
            D2ResultLabel2.BackColor = Color.White;
        }
        private void D2ResultLabel3_MouseEnter(object sender, EventArgs e)
        {
            D2ResultLabel3.BackColor = Color.Gainsboro;
        }
        private void D2ResultLabel3_MouseLeave(object sender, EventArgs e)
        {
            D2ResultLabel3.BackColor = Color.White;
        }
        private void D2ResultLabel4_MouseEnter(object sender, EventArgs e)
        {
            D2ResultLabel4.BackColor = Color.Gainsboro;
        }
        private void D2ResultLabel4_MouseLeave(object sender, EventArgs e)
        {
            D2ResultLabel4.BackColor = Color.White;
        }
        private void D2ResultLabel5_MouseEnter(object sender, EventArgs e)
        {
            D2ResultLabel5.BackColor = Color.Gainsboro;
        }
        private void D2ResultLabel5_MouseLeave(object sender, EventArgs e)
        {
            D2ResultLabel5.BackColor = Color.White;
        }
        private void D2ResultLabel6_MouseEnter(object sender, EventArgs e)
        {
            D2ResultLabel6.BackColor = Color.Gainsboro;
        }
        private void D2ResultLabel6_MouseLeave(object sender, EventArgs e)
        {
            D2ResultLabel6.BackColor = Color.White;
        }
        /// <summary>
        /// Total labels use DarkGray on hover and DimGray otherwise.
        /// </summary>
        private void D2TotalLabel1_MouseEnter(object sender, EventArgs e)
        {
            D2TotalLabel1.BackColor = Color.DarkGray;
        }
        private void D2TotalLabel1_MouseLeave(object sender, EventArgs e)
        {
            D2TotalLabel1.BackColor = Color.DimGray;
        }
        private void D2TotalLabel2_MouseEnter(object sender, EventArgs e)
        {
            D2TotalLabel2.BackColor = Color.DarkGray;
        }
        private void D2TotalLabel2_MouseLeave(object sender, EventArgs e)
        {
            D2TotalLabel2.BackColor = Color.DimGray;
        }
        private void D2TotalLabel3_MouseEnter(object sender, EventArgs e)
        {
            D2TotalLabel3.BackColor = Color.DarkGray;
        }
        private void D2TotalLabel3_MouseLeave(object sender, EventArgs e)
        {
            D2TotalLabel3.BackColor = Color.DimGray;
        }
        private void D2TotalLabel4_MouseEnter(object sender, EventArgs e)
        {
            D2TotalLabel4.BackColor = Color.DarkGray;
        }
        private void D2TotalLabel4_MouseLeave(object sender, EventArgs e)
        {
            D2TotalLabel4.BackColor = Color.DimGray;
        }
        private void D2TotalLabel5_MouseEnter(object sender, EventArgs e)
        {
            D2TotalLabel5.BackColor = Color.DarkGray;
        }
        private void D2TotalLabel5_MouseLeave(object sender, EventArgs e)
        {
            D2TotalLabel5.BackColor = Color.DimGray;
        }
        private void D2TotalLabel6_MouseEnter(object sender, EventArgs e)
        {
            D2TotalLabel6.BackColor = Color.DarkGray;
        }
        private void D2TotalLabel6_MouseLeave(object sender, EventArgs e)
        {
            D2TotalLabel6.BackColor = Color.DimGray;
        }
    }
}
