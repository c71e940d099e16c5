/*
 * Runs the D6 controls of the form. Two bounds and a decimal-place count define a range, and the
 * roll button draws six random decimals in it, showing each beside its running total. The
 * text-change handlers parse and truncate the bounds, set validity flags and show the larger bound
 * on the roll button. The roll handler relies on those flags and values, so it depends on those
 * handlers having run first. Each result and total keeps its full text in a string field while its
 * label may show a shortened form, and clicking a label copies the full text. Hot keys, F1 to F6,
 * always-on-top, sounds and disposal are also handled here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dice
{
    public partial class Form1 : Form
    {
        // 掷骰子按钮点击事件（委托方法）
        private void D6RollButton_Click(object sender, EventArgs e)
        {
            // When either bound failed to parse, the roll stops before any arithmetic and every
            // label and stored string is blanked, so no old result can be shown or copied beside
            // bounds it no longer matches.
            if (_D6Value1Valid_ == false || _D6Value2Valid_ == false)
            {
                D6ResultLabel1.Text = "";
                D6ResultLabel2.Text = "";
                D6ResultLabel3.Text = "";
                D6ResultLabel4.Text = "";
                D6ResultLabel5.Text = "";
                D6ResultLabel6.Text = "";
                D6TotalLabel1.Text = "";
                D6TotalLabel2.Text = "";
                D6TotalLabel3.Text = "";
                D6TotalLabel4.Text = "";
                D6TotalLabel5.Text = "";
                D6TotalLabel6.Text = "";
                _D6ResultSt1_ = "";
                _D6ResultSt2_ = "";
                _D6ResultSt3_ = "";
                _D6ResultSt4_ = "";
                _D6ResultSt5_ = "";
                _D6ResultSt6_ = "";
                _D6TotalSt2_ = "";
                _D6TotalSt3_ = "";
                _D6TotalSt4_ = "";
                _D6TotalSt5_ = "";
                _D6TotalSt6_ = "";
                return;
            }

            try
            {
                // Span of the range, widened by one step of 10^-decimals so both bounds can come
                // up; bounds 1 and 6 with 0 decimals give 6 - 1 + 1 = 6.
                _de1_ = Math.Max(_D6Value1_, _D6Value2_) - Math.Min(_D6Value1_, _D6Value2_) + 1 / Convert.ToDecimal(Math.Pow(10, _D6Length_));
                // Lower bound less half a step; for 1 and 6 at 0 decimals this is 0.5, so a
                // fraction times 6 plus 0.5 lies from 0.5 up to just under 6.5 and rounds to 1
                // through 6.
                _de2_ = Math.Min(_D6Value1_, _D6Value2_) - 1 / Convert.ToDecimal(Math.Pow(10, _D6Length_)) / 2;
                // The first draw gives the fraction, and the second draw, scaled by 10^-15, adds
                // digits below the 15 significant digits that a double-to-decimal conversion
                // keeps, so results with many decimals also vary in their low digits.
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000L);
                // Scales the fraction onto the span, one step (10^-decimals) wider than the
                // bounds, and shifts it up by the lower bound less half a step, so each value gets
                // one step's share. The result is rounded to the chosen number of decimals, with
                // halves rounded away from zero. Example: bounds 10 and 3 with 1 decimal give span
                // 7.1 and base 2.95, so a fraction of 0.5 yields 6.5. The bounds may be entered in
                // either order.
                _Result1_ = Math.Round(_de3_ * _de1_ + _de2_, _D6Length_, MidpointRounding.AwayFromZero);
                // Each of the six results gets a fresh fraction but shares the span and base
                // computed above.
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000L);
                _Result2_ = Math.Round(_de3_ * _de1_ + _de2_, _D6Length_, MidpointRounding.AwayFromZero);
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000L);
                _Result3_ = Math.Round(_de3_ * _de1_ + _de2_, _D6Length_, MidpointRounding.AwayFromZero);
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000L);
                _Result4_ = Math.Round(_de3_ * _de1_ + _de2_, _D6Length_, MidpointRounding.AwayFromZero);
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000L);
                _Result5_ = Math.Round(_de3_ * _de1_ + _de2_, _D6Length_, MidpointRounding.AwayFromZero);
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000L);
                _Result6_ = Math.Round(_de3_ * _de1_ + _de2_, _D6Length_, MidpointRounding.AwayFromZero);
            }
            catch
            {
                // Reached when the decimal arithmetic overflows, for example when bounds near the
                // decimal limits make the span too large; only the first result reports it and
                // every other label and string is cleared.
                D6ResultLabel1.Text = "Overflow";
                D6ResultLabel2.Text = "";
                D6ResultLabel3.Text = "";
                D6ResultLabel4.Text = "";
                D6ResultLabel5.Text = "";
                D6ResultLabel6.Text = "";
                D6TotalLabel1.Text = "";
                D6TotalLabel2.Text = "";
                D6TotalLabel3.Text = "";
                D6TotalLabel4.Text = "";
                D6TotalLabel5.Text = "";
                D6TotalLabel6.Text = "";
                _D6ResultSt1_ = "Overflow";
                _D6ResultSt2_ = "";
                _D6ResultSt3_ = "";
                _D6ResultSt4_ = "";
                _D6ResultSt5_ = "";
                _D6ResultSt6_ = "";
                _D6TotalSt2_ = "";
                _D6TotalSt3_ = "";
                _D6TotalSt4_ = "";
                _D6TotalSt5_ = "";
                _D6TotalSt6_ = "";
                return;
            }

            // The full text stays in the string field for copying, while the label shows at most
            // 20 characters: text of 19 or more characters is cut to its first 17 plus "...", so a
            // 25-character value shows 17 characters and the ellipsis, and an 18-character one
            // shows whole.
            _D6ResultSt1_ = Convert.ToString(_Result1_);
            if (_D6ResultSt1_.Length >= 19) D6ResultLabel1.Text = _D6ResultSt1_.Substring(0, 17) + "...";
            else D6ResultLabel1.Text = _D6ResultSt1_;
            _D6ResultSt2_ = Convert.ToString(_Result2_);
            if (_D6ResultSt2_.Length >= 19) D6ResultLabel2.Text = _D6ResultSt2_.Substring(0, 17) + "...";
            else D6ResultLabel2.Text = _D6ResultSt2_;
            _D6ResultSt3_ = Convert.ToString(_Result3_);
            if (_D6ResultSt3_.Length >= 19) D6ResultLabel3.Text = _D6ResultSt3_.Substring(0, 17) + "...";
            else D6ResultLabel3.Text = _D6ResultSt3_;
            _D6ResultSt4_ = Convert.ToString(_Result4_);
            if (_D6ResultSt4_.Length >= 19) D6ResultLabel4.Text = _D6ResultSt4_.Substring(0, 17) + "...";
            else D6ResultLabel4.Text = _D6ResultSt4_;
            _D6ResultSt5_ = Convert.ToString(_Result5_);
            if (_D6ResultSt5_.Length >= 19) D6ResultLabel5.Text = _D6ResultSt5_.Substring(0, 17) + "...";
            else D6ResultLabel5.Text = _D6ResultSt5_;
            _D6ResultSt6_ = Convert.ToString(_Result6_);
            if (_D6ResultSt6_.Length >= 19) D6ResultLabel6.Text = _D6ResultSt6_.Substring(0, 17) + "...";
            else D6ResultLabel6.Text = _D6ResultSt6_;
            // The one-die total equals the first result, so its label reuses the already shortened
            // text.
            D6TotalLabel1.Text = D6ResultLabel1.Text;

            try
            {
                // Totals are running sums of the first two through six results; each sum has its
                // own try, so an overflow marks only that total's label and string "Overflow" and
                // the remaining totals are still attempted.
                _D6TotalSt2_ = Convert.ToString(_Result1_ + _Result2_);
                if(_D6TotalSt2_.Length>=19) D6TotalLabel2.Text = _D6TotalSt2_.Substring(0, 17)+"...";
                else D6TotalLabel2.Text = _D6TotalSt2_;
            }
            catch
            {
                D6TotalLabel2.Text = "Overflow";
                _D6TotalSt2_ = "Overflow";
            }
            try
            {
                _D6TotalSt3_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_);
                if (_D6TotalSt3_.Length >= 19) D6TotalLabel3.Text = _D6TotalSt3_.Substring(0, 17) + "...";
                else D6TotalLabel3.Text = _D6TotalSt3_;
            }
            catch
            {
                D6TotalLabel3.Text = "Overflow";
                _D6TotalSt3_ = "Overflow";
            }
            try
            {
                _D6TotalSt4_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_);
                if (_D6TotalSt4_.Length >= 19) D6TotalLabel4.Text = _D6TotalSt4_.Substring(0, 17) + "...";
                else D6TotalLabel4.Text = _D6TotalSt4_;
            }
            catch
            {
                D6TotalLabel4.Text = "Overflow";
                _D6TotalSt4_ = "Overflow";
            }
            try
            {
                _D6TotalSt5_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_ + _Result5_);
                if (_D6TotalSt5_.Length >= 19) D6TotalLabel5.Text = _D6TotalSt5_.Substring(0, 17) + "...";
                else D6TotalLabel5.Text = _D6TotalSt5_;
            }
            catch
            {
                D6TotalLabel5.Text = "Overflow";
                _D6TotalSt5_ = "Overflow";
            }
            try
            {
                _D6TotalSt6_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_ + _Result5_ + _Result6_);
                if (_D6TotalSt6_.Length >= 19) D6TotalLabel6.Text = _D6TotalSt6_.Substring(0, 17) + "...";
                else D6TotalLabel6.Text = _D6TotalSt6_;
            }
            catch
            {
                D6TotalLabel6.Text = "Overflow";
                _D6TotalSt6_ = "Overflow";
            }
            // The roll sound plays only after the results were produced, since the invalid-input
            // and overflow paths return earlier.
            RollSound();
            return;
        }

        // 滚轮调整文本框值
        private void D6TextBox1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Only a delta of exactly one notch, 120 up or -120 down, steps the bound by 1; any
            // other delta leaves it unchanged. Writing the text box raises its TextChanged
            // handler, which re-parses the value.
            switch (e.Delta)
            {
                case -120:
                    // The empty catch absorbs the overflow thrown when the bound already sits at
                    // the decimal minimum or maximum, leaving value and text as they were.
                    try
                    {
                        _D6Value1_--;
                        D6TextBox1.Text = Convert.ToString(_D6Value1_);
                    }
                    catch
                    {
                    }
                    break;
                case 120:
                    try
                    {
                        _D6Value1_++;
                        D6TextBox1.Text = Convert.ToString(_D6Value1_);
                    }
                    catch
                    {
                    }
                    break;
            }
            // Puts the caret at the end of the text with nothing selected.
            D6TextBox1.Select(D6TextBox1.Text.Length, 0);
        }

        /// <summary>
        /// Same one-notch stepping as the first bound, applied to the second bound and its text
        /// box.
        /// </summary>
        private void D6TextBox2_MouseWheel(object sender, MouseEventArgs e)
        {
            switch (e.Delta)
            {
                case -120:
                    try
                    {
                        _D6Value2_--;
                        D6TextBox2.Text = Convert.ToString(_D6Value2_);
                    }
                    catch
                    {
                    }
                    break;
                case 120:
                    try
                    {
                        _D6Value2_++;
                        D6TextBox2.Text = Convert.ToString(_D6Value2_);
                    }
                    catch
                    {
                    }
                    break;
            }
            D6TextBox2.Select(D6TextBox2.Text.Length, 0);
        }

        // 文本变化事件
        private void D6TextBox1_TextChanged(object sender, EventArgs e)
        {
            // Text that does not parse, such as an empty box, a lone minus sign or letters, lands
            // in the outer catch and marks the bound invalid, which makes the next roll clear its
            // output.
            try
            {
                _D6Value1_ = Convert.ToDecimal(D6TextBox1.Text);
                D6TextBox1.Select(D6TextBox1.Text.Length, 0);
                _D6Value1Valid_ = true;
                // The roll button caption shows the larger bound as soon as the text parses, even
                // before truncation below.
                D6RollButton.Text = Convert.ToString(Math.Max(_D6Value1_, _D6Value2_));

                // A trailing decimal point is kept while decimals are allowed, so typing can go
                // on; with 0 decimals "5." parses as 5, falls through and is rewritten as "5".
                if (D6TextBox1.Text.Substring(D6TextBox1.Text.Length - 1) == "." && _D6Length_ > 0) return;
                if (_D6Length_ == 0)
                {
                    _D6Value1_ = Math.Truncate(_D6Value1_);
                }
                else
                {
                    try
                    {
                        _de1_ = Convert.ToDecimal(Math.Pow(10, _D6Length_));
                        _de2_ = Convert.ToDecimal(D6TextBox1.Text);
                        // Truncates toward zero to the allowed decimals: at 2 decimals "3.14159"
                        // becomes 314.159, then 314, then 3.14, and "-2.759" becomes -2.75.
                        _D6Value1_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                        // Decimal equality ignores trailing zeros, so text already within the
                        // limit, such as "3.10" at 2 decimals, returns here and stays as typed.
                        if (_D6Value1_ == _de2_) { return; }
                    }
                    catch
                    {
                        // An overflow from scaling a very large value by 10^decimals leaves the
                        // bound as parsed, still marked valid, with its text untouched.
                        return;
                    }
                }
                // Writing the truncated value back raises TextChanged again; on that pass the
                // value already fits the decimal count, so the text stays as written.
                D6TextBox1.Text = Convert.ToString(_D6Value1_);
                D6RollButton.Text = Convert.ToString(Math.Max(_D6Value1_, _D6Value2_));
            }
            catch
            {
                _D6Value1Valid_ = false;
            }
        }

        /// <summary>
        /// Mirror of the first bound's handler, writing the second bound, its validity flag and its
        /// text box.
        /// </summary>
        private void D6TextBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _D6Value2_ = Convert.ToDecimal(D6TextBox2.Text);
                D6TextBox2.Select(D6TextBox2.Text.Length, 0);
                _D6Value2Valid_ = true;
                D6RollButton.Text = Convert.ToString(Math.Max(_D6Value1_, _D6Value2_));

                if (D6TextBox2.Text.Substring(D6TextBox2.Text.Length - 1) == "." && _D6Length_ > 0) return;
                if (_D6Length_ == 0)
                {
                    _D6Value2_ = Math.Truncate(_D6Value2_);
                }
                else
                {
                    try
                    {
                        _de1_ = Convert.ToDecimal(Math.Pow(10, _D6Length_));
                        _de2_ = Convert.ToDecimal(D6TextBox2.Text);
                        _D6Value2_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                        if (_D6Value2_ == _de2_) { return; }
                    }
                    catch
                    {
                        return;
                    }
                }
                D6TextBox2.Text = Convert.ToString(_D6Value2_);
                D6RollButton.Text = Convert.ToString(Math.Max(_D6Value1_, _D6Value2_));
            }
            catch
            {
                _D6Value2Valid_ = false;
            }
        }

        // 长度滚轮调整
        private void D6LengthTextBox_MouseWheel(object sender, MouseEventArgs e)
        {
            // One notch down lowers the decimal count but never below 0, one notch up raises it;
            // the text box's TextChanged handler then applies the new count and caps it at 15.
            switch (e.Delta)
            {
                case -120:
                    if (_D6Length_ == 0) return;
                    _D6Length_--;
                    D6LengthTextBox.Text = Convert.ToString(_D6Length_);
                    break;
                case 120:
                    _D6Length_++;
                    D6LengthTextBox.Text = Convert.ToString(_D6Length_);
                    break;
            }
            D6LengthTextBox.Select(D6LengthTextBox.Text.Length, 0);
        }

        /// <summary>
        /// The count is parsed as a byte, so negative, fractional, empty or over-255 text fails,
        /// keeps the previous count and disables the roll button until a valid count is entered.
        /// </summary>
        private void D6LengthTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _D6Length_ = Convert.ToByte(D6LengthTextBox.Text);
                // Counts above 15 are replaced by "15"; that assignment re-enters this handler,
                // which applies 15, so this pass just returns. Wheeling up from 15 thus stores 16
                // briefly, then 15, and the bounds are truncated to 15 decimals.
                if (_D6Length_ > 15)
                {
                    D6LengthTextBox.Text = "15";
                    return;
                }
                D6LengthTextBox.Select(D6LengthTextBox.Text.Length, 0);
            }
            catch
            {
                D6RollButton.Enabled = false;
                return;
            }
            // Re-truncates both bounds to the new count before the roll button is enabled again.
            D6LengthChange();
            D6RollButton.Enabled = true;
        }

        /// <summary>
        /// Applies the current decimal count to both bounds. With 0 decimals it truncates the
        /// stored values and writes them back, replacing whatever either box holds. Otherwise it
        /// re-parses both boxes and truncates each, so "2.345" at 1 decimal becomes 2.3. If a box
        /// fails to parse or scaling overflows it returns before writing any box, though the first
        /// bound may already hold its new value. Writing the boxes raises their TextChanged
        /// handlers, which find the values already in range.
        /// </summary>
        public void D6LengthChange()
        {
            if (_D6Length_ == 0)
            {
                _D6Value1_ = Math.Truncate(_D6Value1_);
                _D6Value2_ = Math.Truncate(_D6Value2_);
            }
            else
            {
                try
                {
                    _de1_ = Convert.ToDecimal(Math.Pow(10, _D6Length_));
                    _de2_ = Convert.ToDecimal(D6TextBox1.Text);
                    _D6Value1_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                    _de2_ = Convert.ToDecimal(D6TextBox2.Text);
                    _D6Value2_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                }
                catch
                {
                    return;
                }
            }
            D6TextBox1.Text = Convert.ToString(_D6Value1_);
            D6TextBox2.Text = Convert.ToString(_D6Value2_);
            D6RollButton.Text = Convert.ToString(Math.Max(_D6Value1_, _D6Value2_));
        }

        // 点击结果标签并复制文本
        private void D6ResultLabel1_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on null or empty text, so an empty result is not copied,
            // though the flash and sound still run. The label turns pink and Update repaints it at
            // once, because the Sleep below blocks the UI thread for 250 ms; then the saved color
            // returns, which is the hover color while the pointer is still over the label.
            if (!string.IsNullOrEmpty(_D6ResultSt1_)) System.Windows.Forms.Clipboard.SetText(_D6ResultSt1_);
            Color color = D6ResultLabel1.BackColor;
            D6ResultLabel1.BackColor = Color.FromArgb(255, 230, 230);
            D6ResultLabel1.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D6ResultLabel1.BackColor = color;
        }

        /// <summary>
        /// Same copy-and-flash steps for the second result, with its own stored string.
        /// </summary>
        private void D6ResultLabel2_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D6ResultSt2_)) System.Windows.Forms.Clipboard.SetText(_D6ResultSt2_);
            Color color = D6ResultLabel2.BackColor;
            D6ResultLabel2.BackColor = Color.FromArgb(255, 230, 230);
            D6ResultLabel2.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D6ResultLabel2.BackColor = color;
        }
        private void D6ResultLabel3_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D6ResultSt3_)) System.Windows.Forms.Clipboard.SetText(_D6ResultSt3_);
            Color color = D6ResultLabel3.BackColor;
            D6ResultLabel3.BackColor = Color.FromArgb(255, 230, 230);
            D6ResultLabel3.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D6ResultLabel3.BackColor = color;
        }
        private void D6ResultLabel4_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D6ResultSt4_)) System.Windows.Forms.Clipboard.SetText(_D6ResultSt4_);
            Color color = D6ResultLabel4.BackColor;
            D6ResultLabel4.BackColor = Color.FromArgb(255, 230, 230);
            D6ResultLabel4.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D6ResultLabel4.BackColor = color;
        }
        private void D6ResultLabel5_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D6ResultSt5_)) System.Windows.Forms.Clipboard.SetText(_D6ResultSt5_);
            Color color = D6ResultLabel5.BackColor;
            D6ResultLabel5.BackColor = Color.FromArgb(255, 230, 230);
            D6ResultLabel5.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D6ResultLabel5.BackColor = color;
        }
        private void D6ResultLabel6_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D6ResultSt6_)) System.Windows.Forms.Clipboard.SetText(_D6ResultSt6_);
            Color color = D6ResultLabel6.BackColor;
            D6ResultLabel6.BackColor = Color.FromArgb(255, 230, 230);
            D6ResultLabel6.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D6ResultLabel6.BackColor = color;
        }

        /// <summary>
        /// The one-die total shows the first result, so clicking it copies the first result's full
        /// string.
        /// </summary>
        private void D6TotalLabel1_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D6ResultSt1_)) System.Windows.Forms.Clipboard.SetText(_D6ResultSt1_);
            Color color = D6TotalLabel1.BackColor;
            D6TotalLabel1.BackColor = Color.FromArgb(255, 230, 230);
            D6TotalLabel1.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D6TotalLabel1.BackColor = color;
        }
        /// <summary>
        /// Totals copy their full stored sum, or "Overflow" if that sum failed, rather than the
        /// shortened label text.
        /// </summary>
        private void D6TotalLabel2_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D6TotalSt2_)) System.Windows.Forms.Clipboard.SetText(_D6TotalSt2_);
            Color color = D6TotalLabel2.BackColor;
            D6TotalLabel2.BackColor = Color.FromArgb(255, 230, 230);
            D6TotalLabel2.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D6TotalLabel2.BackColor = color;
        }
        private void D6TotalLabel3_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D6TotalSt3_)) System.Windows.Forms.Clipboard.SetText(_D6TotalSt3_);
            Color color = D6TotalLabel3.BackColor;
            D6TotalLabel3.BackColor = Color.FromArgb(255, 230, 230);
            D6TotalLabel3.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D6TotalLabel3.BackColor = color;
        }
        private void D6TotalLabel4_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D6TotalSt4_)) System.Windows.Forms.Clipboard.SetText(_D6TotalSt4_);
            Color color = D6TotalLabel4.BackColor;
            D6TotalLabel4.BackColor = Color.FromArgb(255, 230, 230);
            D6TotalLabel4.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D6TotalLabel4.BackColor = color;
        }
        private void D6TotalLabel5_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D6TotalSt5_)) System.Windows.Forms.Clipboard.SetText(_D6TotalSt5_);
            Color color = D6TotalLabel5.BackColor;
            D6TotalLabel5.BackColor = Color.FromArgb(255, 230, 230);
            D6TotalLabel5.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D6TotalLabel5.BackColor = color;
        }
        private void D6TotalLabel6_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D6TotalSt6_)) System.Windows.Forms.Clipboard.SetText(_D6TotalSt6_);
            Color color = D6TotalLabel6.BackColor;
            D6TotalLabel6.BackColor = Color.FromArgb(255, 230, 230);
            D6TotalLabel6.Update();
            CopySound();
            System.Threading.Thread.Sleep(250);
            D6TotalLabel6.BackColor = color;
        }

        // 鼠标悬停/离开高亮
        private void D6ResultLabel1_MouseEnter(object sender, EventArgs e) => D6ResultLabel1.BackColor = Color.Gainsboro;
        /// <summary>
        /// Leaving a result label restores a fixed white rather than the color it had before;
        /// entering sets light gray.
        /// </summary>
        private void D6ResultLabel1_MouseLeave(object sender, EventArgs e) => D6ResultLabel1.BackColor = Color.White;
        private void D6ResultLabel2_MouseEnter(object sender, EventArgs e) => D6ResultLabel2.BackColor = Color.Gainsboro;
        private void D6ResultLabel2_MouseLeave(object sender, EventArgs e) => D6ResultLabel2.BackColor = Color.White;
        private void D6ResultLabel3_MouseEnter(object sender, EventArgs e) => D6ResultLabel3.BackColor = Color.Gainsboro;
        private void D6ResultLabel3_MouseLeave(object sender, EventArgs e) => D6ResultLabel3.BackColor = Color.White;
        private void D6ResultLabel4_MouseEnter(object sender, EventArgs e) => D6ResultLabel4.BackColor = Color.Gainsboro;
        private void D6ResultLabel4_MouseLeave(object sender, EventArgs e) => D6ResultLabel4.BackColor = Color.White;
        private void D6ResultLabel5_MouseEnter(object sender, EventArgs e) => D6ResultLabel5.BackColor = Color.Gainsboro;
        private void D6ResultLabel5_MouseLeave(object sender, EventArgs e) => D6ResultLabel5.BackColor = Color.White;
        private void D6ResultLabel6_MouseEnter(object sender, EventArgs e) => D6ResultLabel6.BackColor = Color.Gainsboro;
        private void D6ResultLabel6_MouseLeave(object sender, EventArgs e) => D6ResultLabel6.BackColor = Color.White;

        /// <summary>
        /// Total labels use a darker pair: dark gray under the pointer and dim gray once it leaves.
        /// </summary>
        private void D6TotalLabel1_MouseEnter(object sender, EventArgs e) => D6TotalLabel1.BackColor = Color.DarkGray;
        private void D6TotalLabel1_MouseLeave(object sender, EventArgs e) => D6TotalLabel1.BackColor = Color.DimGray;
        private void D6TotalLabel2_MouseEnter(object sender, EventArgs e) => D6TotalLabel2.BackColor = Color.DarkGray;
        private void D6TotalLabel2_MouseLeave(object sender, EventArgs e) => D6TotalLabel2.BackColor = Color.DimGray;
        private void D6TotalLabel3_MouseEnter(object sender, EventArgs e) => D6TotalLabel3.BackColor = Color.DarkGray;
        private void D6TotalLabel3_MouseLeave(object sender, EventArgs e) => D6TotalLabel3.BackColor = Color.DimGray;
        private void D6TotalLabel4_MouseEnter(object sender, EventArgs e) => D6TotalLabel4.BackColor = Color.DarkGray;
        private void D6TotalLabel4_MouseLeave(object sender, EventArgs e) => D6TotalLabel4.BackColor = Color.DimGray;
        private void D6TotalLabel5_MouseEnter(object sender, EventArgs e) => D6TotalLabel5.BackColor = Color.DarkGray;
        private void D6TotalLabel5_MouseLeave(object sender, EventArgs e) => D6TotalLabel5.BackColor = Color.DimGray;
        private void D6TotalLabel6_MouseEnter(object sender, EventArgs e) => D6TotalLabel6.BackColor = Color.DarkGray;
        private void D6TotalLabel6_MouseLeave(object sender, EventArgs e) => D6TotalLabel6.BackColor = Color.DimGray;

        // 快捷键支持
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first for every message. For WM_HOTKEY, WParam carries the
            // identifier the hot key was registered with, and each identifier clicks its matching
            // roll button, so rolls fire without the form having focus; PerformClick does nothing
            // on a disabled button, such as after an invalid decimal count.
            base.WndProc(ref m);
            if (m.Msg == WM_HOTKEY)
            {
                if (((int)m.WParam) == HOTKEY_ID_D1Roll) D1RollButton.PerformClick();
                if (((int)m.WParam) == HOTKEY_ID_D2Roll) D2RollButton.PerformClick();
                if (((int)m.WParam) == HOTKEY_ID_D3Roll) D3RollButton.PerformClick();
                if (((int)m.WParam) == HOTKEY_ID_D4Roll) D4RollButton.PerformClick();
                if (((int)m.WParam) == HOTKEY_ID_D5Roll) D5RollButton.PerformClick();
                if (((int)m.WParam) == HOTKEY_ID_D6Roll) D6RollButton.PerformClick();
            }
        }

        /// <summary>
        /// F1 to F6 click the roll buttons with the same number, running their click handlers and
        /// input checks as a mouse click would.
        /// </summary>
        public void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1: D1RollButton.PerformClick(); break;
                case Keys.F2: D2RollButton.PerformClick(); break;
                case Keys.F3: D3RollButton.PerformClick(); break;
                case Keys.F4: D4RollButton.PerformClick(); break;
                case Keys.F5: D5RollButton.PerformClick(); break;
                case Keys.F6: D6RollButton.PerformClick(); break;
            }
        }

        /// <summary>
        /// Mirrors the check box into TopMost, so the window stays above other windows only while
        /// the box is checked.
        /// </summary>
        private void TopCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (TopCheckBox.Checked) TopMost = true;
            else TopMost = false;
        }

        // 播放掷骰子音效
        public void RollSound()
        {
            // Sound plays only while the sound flag is set; any exception from the player, such as
            // a missing or unreadable file, is swallowed so a roll never fails because of audio.
            if (_Sound_ == true)
            {
                try
                {
                    soundplayerRollSound.Play();
                }
                catch
                {
                }
            }
        }

        // 播放复制音效
        public void CopySound()
        {
            // Same guard for the copy sound played on every label click, whether or not anything
            // was copied.
            if (_Sound_ == true)
            {
                try
                {
                    soundplayerCopySound.Play();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Disposes the components container only when called through Dispose rather than from a
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
