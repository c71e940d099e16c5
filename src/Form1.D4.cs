/*
 * Lets the user pick two bounds and a number of decimal places, then draws six random values
 * between the bounds and shows each value and the running totals of the values. The bound and
 * places text boxes write their parsed values into shared fields, and the roll button reads those
 * fields. Each value and total is kept as a full string, shown shortened on its label, and copied
 * whole when the label is clicked. The mouse wheel steps the bounds and the places count, and
 * every change goes back through the TextChanged handlers. _de1_ and _de2_ are scratch fields that
 * each method overwrites.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Dice
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Cuts both bounds down to the current number of decimal places and writes them back to
        /// their text boxes. The text boxes are read again rather than the stored values, so digits
        /// already cut off by a smaller earlier setting can come back when places are raised.
        /// </summary>
        public void D4LengthChange()
        {
            // With zero places each bound is cut to a whole number, so 3.9 becomes 3.
            if (_D4Length_ == 0)
            {
                _D4Value1_ = Math.Truncate(_D4Value1_);
                _D4Value2_ = Math.Truncate(_D4Value2_);
            }
            else
            {
                try
                {
                    // Scaling by 10^places, cutting and dividing again keeps exactly that many
                    // places; with 2 places 1.239 gives 123.9, then 123, then 1.23. If either box
                    // does not parse, or the product overflows decimal, the method leaves the
                    // bounds and text boxes as they are.
                    _de1_ = Convert.ToDecimal(Math.Pow(10, _D4Length_)); _de2_ = Convert.ToDecimal(D4TextBox1.Text);
                    _D4Value1_ = Math.Truncate(_de2_ * _de1_) / _de1_; _de2_ = Convert.ToDecimal(D4TextBox2.Text);
                    _D4Value2_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                }
                catch { return; }
            }
            // Setting Text raises each box's TextChanged, which parses the cut value again.
            D4TextBox1.Text = Convert.ToString(_D4Value1_); D4TextBox2.Text = Convert.ToString(_D4Value2_);
            // The roll button's caption shows the larger bound.
            D4RollButton.Text = Convert.ToString(Math.Max(_D4Value1_, _D4Value2_));
        }

        /// <summary>
        /// Draws six values in the range of the two bounds, shows them on the six result labels,
        /// and shows the running sums of the first one to six values on the total labels.
        /// </summary>
        private void D4RollButton_Click(object sender, EventArgs e)
        {
            // If either bound failed to parse, all labels and kept strings are cleared so that
            // nothing stale can be shown or copied.
            if (!_D4Value1Valid_ || !_D4Value2Valid_) { D4ResultLabel1.Text = ""; D4ResultLabel2.Text = ""; D4ResultLabel3.Text = ""; D4ResultLabel4.Text = ""; D4ResultLabel5.Text = ""; D4ResultLabel6.Text = ""; D4TotalLabel1.Text = ""; D4TotalLabel2.Text = ""; D4TotalLabel3.Text = ""; D4TotalLabel4.Text = ""; D4TotalLabel5.Text = ""; D4TotalLabel6.Text = ""; _D4ResultSt1_ = ""; _D4ResultSt2_ = ""; _D4ResultSt3_ = ""; _D4ResultSt4_ = ""; _D4ResultSt5_ = ""; _D4ResultSt6_ = ""; _D4TotalSt2_ = ""; _D4TotalSt3_ = ""; _D4TotalSt4_ = ""; _D4TotalSt5_ = ""; _D4TotalSt6_ = ""; return; }
            // Any exception from the range arithmetic, for example decimal overflow when the
            // bounds are very far apart, puts "Overflow" on the first result and blanks everything
            // else.
            try
            {
                // The span is the distance between the bounds plus one step of 10^-places, so the
                // top bound has its own rounding slot. With 1 place and bounds 1 and 2 the step is
                // 0.1, the span is 1.1, and the next line puts the start at 1 - 0.05 = 0.95, which
                // gives the interval [0.95, 2.05).
                _de1_ = Math.Max(_D4Value1_, _D4Value2_) - Math.Min(_D4Value1_, _D4Value2_) + 1 / Convert.ToDecimal(Math.Pow(10, _D4Length_));
                // The start sits half a step below the lower bound, so rounding in the next step
                // sends the bottom half-slot to the lower bound itself.
                _de2_ = Math.Min(_D4Value1_, _D4Value2_) - 1 / Convert.ToDecimal(Math.Pow(10, _D4Length_)) / 2;
                // Two NextDouble draws are combined so the fraction carries more digits than one
                // double gives; the second draw, scaled by 10^-15, fills the digits below the
                // first. NextDouble stays below 1 - 10^-10, so the sum stays below 1.
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000);
                // Maps the fraction onto [min - step/2, max + step/2) and rounds to the chosen
                // decimal places, with halves going away from zero, so each value gets one step.
                // Example: bounds 1 and 6, fraction 0.5, 0 places: 0.5 * 6 + 0.5 = 3.5, which
                // rounds to 4.
                _Result1_ = Math.Round(_de3_ * _de1_ + _de2_, _D4Length_, MidpointRounding.AwayFromZero);
                // The other five values each use a fresh pair of draws on the same span and start.
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000);
                _Result2_ = Math.Round(_de3_ * _de1_ + _de2_, _D4Length_, MidpointRounding.AwayFromZero);
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000);
                _Result3_ = Math.Round(_de3_ * _de1_ + _de2_, _D4Length_, MidpointRounding.AwayFromZero);
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000);
                _Result4_ = Math.Round(_de3_ * _de1_ + _de2_, _D4Length_, MidpointRounding.AwayFromZero);
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000);
                _Result5_ = Math.Round(_de3_ * _de1_ + _de2_, _D4Length_, MidpointRounding.AwayFromZero);
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + Convert.ToDecimal(RAN.NextDouble()) / Convert.ToDecimal(1000000000000000);
                _Result6_ = Math.Round(_de3_ * _de1_ + _de2_, _D4Length_, MidpointRounding.AwayFromZero);
            }
            catch { D4ResultLabel1.Text = "Overflow"; D4ResultLabel2.Text = ""; D4ResultLabel3.Text = ""; D4ResultLabel4.Text = ""; D4ResultLabel5.Text = ""; D4ResultLabel6.Text = ""; D4TotalLabel1.Text = ""; D4TotalLabel2.Text = ""; D4TotalLabel3.Text = ""; D4TotalLabel4.Text = ""; D4TotalLabel5.Text = ""; D4TotalLabel6.Text = ""; _D4ResultSt1_ = "Overflow"; _D4ResultSt2_ = ""; _D4ResultSt3_ = ""; _D4ResultSt4_ = ""; _D4ResultSt5_ = ""; _D4ResultSt6_ = ""; _D4TotalSt2_ = ""; _D4TotalSt3_ = ""; _D4TotalSt4_ = ""; _D4TotalSt5_ = ""; _D4TotalSt6_ = ""; return; }
            // The full string is kept for copying. Strings of 8 characters or more are shown as
            // their first 6 characters plus "...", so "123.4567" is shown as "123.45...".
            _D4ResultSt1_ = Convert.ToString(_Result1_);
            if (_D4ResultSt1_.Length >= 8)
            {
                D4ResultLabel1.Text = _D4ResultSt1_.Substring(0, 6) + "...";
            }
            else
            {
                D4ResultLabel1.Text = _D4ResultSt1_;
            }
            _D4ResultSt2_ = Convert.ToString(_Result2_);
            if (_D4ResultSt2_.Length >= 8)
            {
                D4ResultLabel2.Text = _D4ResultSt2_.Substring(0, 6) + "...";
            }
            else
            {
                D4ResultLabel2.Text = _D4ResultSt2_;
            }
            _D4ResultSt3_ = Convert.ToString(_Result3_);
            if (_D4ResultSt3_.Length >= 8)
            {
                D4ResultLabel3.Text = _D4ResultSt3_.Substring(0, 6) + "...";
            }
            else
            {
                D4ResultLabel3.Text = _D4ResultSt3_;
            }
            _D4ResultSt4_ = Convert.ToString(_Result4_);
            if (_D4ResultSt4_.Length >= 8)
            {
                D4ResultLabel4.Text = _D4ResultSt4_.Substring(0, 6) + "...";
            }
            else
            {
                D4ResultLabel4.Text = _D4ResultSt4_;
            }
            _D4ResultSt5_ = Convert.ToString(_Result5_);
            if (_D4ResultSt5_.Length >= 8)
            {
                D4ResultLabel5.Text = _D4ResultSt5_.Substring(0, 6) + "...";
            }
            else
            {
                D4ResultLabel5.Text = _D4ResultSt5_;
            }
            _D4ResultSt6_ = Convert.ToString(_Result6_);
            if (_D4ResultSt6_.Length >= 8)
            {
                D4ResultLabel6.Text = _D4ResultSt6_.Substring(0, 6) + "...";
            }
            else
            {
                D4ResultLabel6.Text = _D4ResultSt6_;
            }
            // The first total is the first value alone, so it mirrors the first result label.
            D4TotalLabel1.Text = D4ResultLabel1.Text;
            // Each running sum has its own try, so a decimal overflow in a later sum marks only
            // that total and the totals from later sums as "Overflow". The earlier totals still
            // show.
            try
            {
                _D4TotalSt2_ = Convert.ToString(_Result1_ + _Result2_);
                if (_D4TotalSt2_.Length >= 8) { D4TotalLabel2.Text = _D4TotalSt2_.Substring(0, 6) + "..."; }
                else { D4TotalLabel2.Text = _D4TotalSt2_; }
            }
            catch { D4TotalLabel2.Text = "Overflow"; _D4TotalSt2_ = "Overflow"; }
            try
            {
                _D4TotalSt3_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_);
                if (_D4TotalSt3_.Length >= 8) { D4TotalLabel3.Text = _D4TotalSt3_.Substring(0, 6) + "..."; }
                else { D4TotalLabel3.Text = _D4TotalSt3_; }
            }
            catch { D4TotalLabel3.Text = "Overflow"; _D4TotalSt3_ = "Overflow"; }
            try
            {
                _D4TotalSt4_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_);
                if (_D4TotalSt4_.Length >= 8) { D4TotalLabel4.Text = _D4TotalSt4_.Substring(0, 6) + "..."; }
                else { D4TotalLabel4.Text = _D4TotalSt4_; }
            }
            catch { D4TotalLabel4.Text = "Overflow"; _D4TotalSt4_ = "Overflow"; }
            try
            {
                _D4TotalSt5_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_ + _Result5_);
                if (_D4TotalSt5_.Length >= 8) { D4TotalLabel5.Text = _D4TotalSt5_.Substring(0, 6) + "..."; }
                else { D4TotalLabel5.Text = _D4TotalSt5_; }
            }
            catch { D4TotalLabel5.Text = "Overflow"; _D4TotalSt5_ = "Overflow"; }
            try
            {
                _D4TotalSt6_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_ + _Result5_ + _Result6_);
                if (_D4TotalSt6_.Length >= 8) { D4TotalLabel6.Text = _D4TotalSt6_.Substring(0, 6) + "..."; }
                else { D4TotalLabel6.Text = _D4TotalSt6_; }
            }
            catch { D4TotalLabel6.Text = "Overflow"; _D4TotalSt6_ = "Overflow"; }
            // RollSound is called only after every label has been filled. The early returns above
            // skip it.
            RollSound();
        }
        /// <summary>
        /// One wheel notch, a Delta of ±120, steps the lower bound by 1. Any other Delta value is
        /// ignored.
        /// </summary>
        private void D4TextBox1_MouseWheel(object sender, MouseEventArgs e)
        {
            switch (e.Delta)
            {
                case -120:
                    // If decimal ++ or -- overflows at the limits of decimal, the exception is
                    // swallowed and the value stays as it was.
                    try { _D4Value1_--; D4TextBox1.Text = Convert.ToString(_D4Value1_); }
                    catch { } break;
                case 120:
                    try { _D4Value1_++; D4TextBox1.Text = Convert.ToString(_D4Value1_); }
                    catch { } break;
            }
            // Moves the caret to the end of the text after the rewrite.
            D4TextBox1.Select(D4TextBox1.Text.Length, 0);
        }
        private void D4TextBox2_MouseWheel(object sender, MouseEventArgs e)
        {
            switch (e.Delta)
            {
                case -120:
                    try { _D4Value2_--; D4TextBox2.Text = Convert.ToString(_D4Value2_); }
                    catch { } break;
                case 120:
                    try { _D4Value2_++; D4TextBox2.Text = Convert.ToString(_D4Value2_); }
                    catch { } break;
            }
            D4TextBox2.Select(D4TextBox2.Text.Length, 0);
        }
        /// <summary>
        /// Parses the first bound on every edit. If parsing fails, the bound is marked invalid,
        /// which makes the roll button clear the results instead of rolling. Empty text also fails
        /// to parse, so it counts as invalid.
        /// </summary>
        private void D4TextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The value is stored and marked valid before any cutting, so a bound that the
                // later steps cannot cut still counts as valid.
                _D4Value1_ = Convert.ToDecimal(D4TextBox1.Text); D4TextBox1.Select(D4TextBox1.Text.Length, 0);
                _D4Value1Valid_ = true; D4RollButton.Text = Convert.ToString(Math.Max(_D4Value1_, _D4Value2_));

                // A text ending in "." is left untouched when places are allowed, so the user can
                // go on typing digits. Otherwise the text would be rewritten to a value without
                // the point.
                if (D4TextBox1.Text.Substring(D4TextBox1.Text.Length - 1) == "." && _D4Length_ > 0) { return; }
                if (_D4Length_ == 0) { _D4Value1_ = Math.Truncate(_D4Value1_); }
                else
                {
                    // When cutting changes nothing, the text is left as typed, which keeps forms
                    // such as "1.50". If the scaled value overflows, the handler returns and keeps
                    // the bound as parsed, without cutting it.
                    try { _de1_ = Convert.ToDecimal(Math.Pow(10, _D4Length_)); _de2_ = Convert.ToDecimal(D4TextBox1.Text); _D4Value1_ = Math.Truncate(_de2_ * _de1_) / _de1_; if (_D4Value1_ == _de2_) { return; } }
                    catch { return; }
                }
                // The rewrite raises TextChanged again, and that call parses the already cut text.
                D4TextBox1.Text = Convert.ToString(_D4Value1_);
                D4RollButton.Text = Convert.ToString(Math.Max(_D4Value1_, _D4Value2_));
            }
            catch { _D4Value1Valid_ = false; }
        }
        /// <summary>
        /// Works like the first bound's handler, for the second bound.
        /// </summary>
        private void D4TextBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _D4Value2_ = Convert.ToDecimal(D4TextBox2.Text); D4TextBox2.Select(D4TextBox2.Text.Length, 0);
                _D4Value2Valid_ = true; D4RollButton.Text = Convert.ToString(Math.Max(_D4Value1_, _D4Value2_));

                if (D4TextBox2.Text.Substring(D4TextBox2.Text.Length - 1) == "." && _D4Length_ > 0) { return; }
                if (_D4Length_ == 0) { _D4Value2_ = Math.Truncate(_D4Value2_); }
                else
                {
                    try { _de1_ = Convert.ToDecimal(Math.Pow(10, _D4Length_)); _de2_ = Convert.ToDecimal(D4TextBox2.Text); _D4Value2_ = Math.Truncate(_de2_ * _de1_) / _de1_; if (_D4Value2_ == _de2_) { return; } }
                    catch { return; }
                }
                D4TextBox2.Text = Convert.ToString(_D4Value2_);
                D4RollButton.Text = Convert.ToString(Math.Max(_D4Value1_, _D4Value2_));
            }
            catch { _D4Value2Valid_ = false; }
        }
        /// <summary>
        /// The wheel steps the number of decimal places by one per notch. Writing the text sends
        /// the new count through the places handler below.
        /// </summary>
        private void D4LengthTextBox_MouseWheel(object sender, MouseEventArgs e)
        {
            switch (e.Delta)
            {
                case -120:
                    // Stepping down stops at zero places.
                    if (_D4Length_ == 0) { return; }
                    _D4Length_--; D4LengthTextBox.Text = Convert.ToString(_D4Length_);
                    break;
                case 120:
                    // Stepping up has no upper limit here. The TextChanged handler pulls any count
                    // above 15 back to 15.
                    _D4Length_++; D4LengthTextBox.Text = Convert.ToString(_D4Length_);
                    break;
            }
            D4LengthTextBox.Select(D4LengthTextBox.Text.Length, 0);
        }
        /// <summary>
        /// Parses the number of places. Text that is not a whole number from 0 to 255 disables the
        /// roll button until valid text is entered.
        /// </summary>
        private void D4LengthTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _D4Length_ = Convert.ToByte(D4LengthTextBox.Text);
                // For counts above 15 the text is rewritten to "15" and the method returns. The
                // rewrite raises this handler again, and that call goes on with 15 places.
                if (_D4Length_ > 15) { D4LengthTextBox.Text = "15"; return; }
                D4LengthTextBox.Select(D4LengthTextBox.Text.Length, 0);
            }
            catch { D4RollButton.Enabled = false; return; }
            // The bounds are cut to the new number of places before the roll button is enabled
            // again.
            D4LengthChange(); D4RollButton.Enabled = true;
        }

        /// <summary>
        /// Copies the full first result, not the shortened label text, and skips the copy when
        /// nothing is kept. It then flashes the label.
        /// </summary>
        private void D4ResultLabel1_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D4ResultSt1_)) Clipboard.SetText(_D4ResultSt1_);
            Color old = D4ResultLabel1.BackColor;
            // Update repaints the label at once. Thread.Sleep then blocks the UI thread for 250
            // ms, so without the repaint the flash color would never be drawn before it is reset.
            // The color saved above is the hover color, because the pointer is over the label.
            D4ResultLabel1.BackColor = Color.FromArgb(255, 230, 230); D4ResultLabel1.Update();
            CopySound(); Thread.Sleep(250);
            D4ResultLabel1.BackColor = old;
        }
        private void D4ResultLabel2_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D4ResultSt2_)) Clipboard.SetText(_D4ResultSt2_);
            Color old = D4ResultLabel2.BackColor;
            D4ResultLabel2.BackColor = Color.FromArgb(255, 230, 230); D4ResultLabel2.Update();
            CopySound(); Thread.Sleep(250);
            D4ResultLabel2.BackColor = old;
        }
        private void D4ResultLabel3_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D4ResultSt3_)) Clipboard.SetText(_D4ResultSt3_);
            Color old = D4ResultLabel3.BackColor;
            D4ResultLabel3.BackColor = Color.FromArgb(255, 230, 230); D4ResultLabel3.Update();
            CopySound(); Thread.Sleep(250);
            D4ResultLabel3.BackColor = old;
        }
        private void D4ResultLabel4_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D4ResultSt4_)) Clipboard.SetText(_D4ResultSt4_);
            Color old = D4ResultLabel4.BackColor;
            D4ResultLabel4.BackColor = Color.FromArgb(255, 230, 230); D4ResultLabel4.Update();
            CopySound(); Thread.Sleep(250);
            D4ResultLabel4.BackColor = old;
        }
        private void D4ResultLabel5_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D4ResultSt5_)) Clipboard.SetText(_D4ResultSt5_);
            Color old = D4ResultLabel5.BackColor;
            D4ResultLabel5.BackColor = Color.FromArgb(255, 230, 230); D4ResultLabel5.Update();
            CopySound(); Thread.Sleep(250);
            D4ResultLabel5.BackColor = old;
        }
        private void D4ResultLabel6_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D4ResultSt6_)) Clipboard.SetText(_D4ResultSt6_);
            Color old = D4ResultLabel6.BackColor;
            D4ResultLabel6.BackColor = Color.FromArgb(255, 230, 230); D4ResultLabel6.Update();
            CopySound(); Thread.Sleep(250);
            D4ResultLabel6.BackColor = old;
        }

        /// <summary>
        /// The first total copies the first result's string, because the first total is the first
        /// value alone.
        /// </summary>
        private void D4TotalLabel1_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D4ResultSt1_)) Clipboard.SetText(_D4ResultSt1_);
            Color old = D4TotalLabel1.BackColor;
            D4TotalLabel1.BackColor = Color.FromArgb(255, 230, 230); D4TotalLabel1.Update();
            CopySound(); Thread.Sleep(250);
            D4TotalLabel1.BackColor = old;
        }
        private void D4TotalLabel2_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D4TotalSt2_)) Clipboard.SetText(_D4TotalSt2_);
            Color old = D4TotalLabel2.BackColor;
            D4TotalLabel2.BackColor = Color.FromArgb(255, 230, 230); D4TotalLabel2.Update();
            CopySound(); Thread.Sleep(250);
            D4TotalLabel2.BackColor = old;
        }
        private void D4TotalLabel3_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D4TotalSt3_)) Clipboard.SetText(_D4TotalSt3_);
            Color old = D4TotalLabel3.BackColor;
            D4TotalLabel3.BackColor = Color.FromArgb(255, 230, 230); D4TotalLabel3.Update();
            CopySound(); Thread.Sleep(250);
            D4TotalLabel3.BackColor = old;
        }
        private void D4TotalLabel4_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D4TotalSt4_)) Clipboard.SetText(_D4TotalSt4_);
            Color old = D4TotalLabel4.BackColor;
            D4TotalLabel4.BackColor = Color.FromArgb(255, 230, 230); D4TotalLabel4.Update();
            CopySound(); Thread.Sleep(250);
            D4TotalLabel4.BackColor = old;
        }
        private void D4TotalLabel5_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D4TotalSt5_)) Clipboard.SetText(_D4TotalSt5_);
            Color old = D4TotalLabel5.BackColor;
            D4TotalLabel5.BackColor = Color.FromArgb(255, 230, 230); D4TotalLabel5.Update();
            CopySound(); Thread.Sleep(250);
            D4TotalLabel5.BackColor = old;
        }
        private void D4TotalLabel6_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_D4TotalSt6_)) Clipboard.SetText(_D4TotalSt6_);
            Color old = D4TotalLabel6.BackColor;
            D4TotalLabel6.BackColor = Color.FromArgb(255, 230, 230); D4TotalLabel6.Update();
            CopySound(); Thread.Sleep(250);
            D4TotalLabel6.BackColor = old;
        }

        /// <summary>
        /// Result labels turn Gainsboro while the pointer is over them and White when it leaves.
        /// </summary>
        private void D4ResultLabel1_MouseEnter(object sender, EventArgs e)
        {
            D4ResultLabel1.BackColor = Color.Gainsboro;
        }
        private void D4ResultLabel1_MouseLeave(object sender, EventArgs e)
        {
            D4ResultLabel1.BackColor = Color.White;
        }
        private void D4ResultLabel2_MouseEnter(object sender, EventArgs e)
        {
            D4ResultLabel2.BackColor = Color.Gainsboro;
        }
        private void D4ResultLabel2_MouseLeave(object sender, EventArgs e)
        {
            D4ResultLabel2.BackColor = Color.White;
        }
        private void D4ResultLabel3_MouseEnter(object sender, EventArgs e)
        {
            D4ResultLabel3.BackColor = Color.Gainsboro;
        }
        private void D4ResultLabel3_MouseLeave(object sender, EventArgs e)
        {
            D4ResultLabel3.BackColor = Color.White;
        }
        private void D4ResultLabel4_MouseEnter(object sender, EventArgs e)
        {
            D4ResultLabel4.BackColor = Color.Gainsboro;
        }
        private void D4ResultLabel4_MouseLeave(object sender, EventArgs e)
        {
            D4ResultLabel4.BackColor = Color.White;
        }
        private void D4ResultLabel5_MouseEnter(object sender, EventArgs e)
        {
            D4ResultLabel5.BackColor = Color.Gainsboro;
        }
        private void D4ResultLabel5_MouseLeave(object sender, EventArgs e)
        {
            D4ResultLabel5.BackColor = Color.White;
        }
        private void D4ResultLabel6_MouseEnter(object sender, EventArgs e)
        {
            D4ResultLabel6.BackColor = Color.Gainsboro;
        }
        private void D4ResultLabel6_MouseLeave(object sender, EventArgs e)
        {
            D4ResultLabel6.BackColor = Color.White;
        }

        /// <summary>
        /// Total labels turn DarkGray while the pointer is over them and back to DimGray when it
        /// leaves.
        /// </summary>
        private void D4TotalLabel1_MouseEnter(object sender, EventArgs e)
        {
            D4TotalLabel1.BackColor = Color.DarkGray;
        }
        private void D4TotalLabel1_MouseLeave(object sender, EventArgs e)
        {
            D4TotalLabel1.BackColor = Color.DimGray;
        }
        private void D4TotalLabel2_MouseEnter(object sender, EventArgs e)
        {
            D4TotalLabel2.BackColor = Color.DarkGray;
        }
        private void D4TotalLabel2_MouseLeave(object sender, EventArgs e)
        {
            D4TotalLabel2.BackColor = Color.DimGray;
        }
        private void D4TotalLabel3_MouseEnter(object sender, EventArgs e)
        {
            D4TotalLabel3.BackColor = Color.DarkGray;
        }
        private void D4TotalLabel3_MouseLeave(object sender, EventArgs e)
        {
            D4TotalLabel3.BackColor = Color.DimGray;
        }
        private void D4TotalLabel4_MouseEnter(object sender, EventArgs e)
        {
            D4TotalLabel4.BackColor = Color.DarkGray;
        }
        private void D4TotalLabel4_MouseLeave(object sender, EventArgs e)
        {
            D4TotalLabel4.BackColor = Color.DimGray;
        }
        private void D4TotalLabel5_MouseEnter(object sender, EventArgs e)
        {
            D4TotalLabel5.BackColor = Color.DarkGray;
        }
        private void D4TotalLabel5_MouseLeave(object sender, EventArgs e)
        {
            D4TotalLabel5.BackColor = Color.DimGray;
        }
        private void D4TotalLabel6_MouseEnter(object sender, EventArgs e)
        {
            D4TotalLabel6.BackColor = Color.DarkGray;
        }
        private void D4TotalLabel6_MouseLeave(object sender, EventArgs e)
        {
            D4TotalLabel6.BackColor = Color.DimGray;
        }
    }
}
