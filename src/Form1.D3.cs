/*
 * Rolls six random decimal values between two user-entered bounds, rounded to a user-chosen number
 * of decimal places, and shows each roll with its running total. The two bound text boxes and the
 * places box are edited by typing or by the mouse wheel; their TextChanged handlers parse,
 * truncate and rewrite the text, and set the validity flags and stored values that the roll
 * handler reads. The roll handler keeps each full result and total as a string in a field, while
 * the labels may show a shortened form, and the label click handlers copy those full strings to
 * the clipboard. The scratch fields _de1_ and _de2_ are shared by the roll handler, the text
 * handlers and D3LengthChange, and each overwrites them.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Dice {
    public partial class Form1 : Form {
        /// <summary>
        /// Rolls only when both bounds last parsed; otherwise every result and total is blanked, so
        /// no stale roll stays on screen beside new bounds.
        /// </summary>
        private void D3RollButton_Click(Object sender, EventArgs e) {
            if (!_D3Value1Valid_ || !_D3Value2Valid_) {
                D3ResultLabel1.Text = "";
                D3ResultLabel2.Text = "";
                D3ResultLabel3.Text = "";
                D3ResultLabel4.Text = "";
                D3ResultLabel5.Text = "";
                D3ResultLabel6.Text = "";
                D3TotalLabel1.Text = "";
                D3TotalLabel2.Text = "";
                D3TotalLabel3.Text = "";
                D3TotalLabel4.Text = "";
                D3TotalLabel5.Text = "";
                D3TotalLabel6.Text = "";

                // The stored strings are emptied as well, so a later click on any of these labels
                // skips the clipboard through its IsNullOrEmpty check.
                _D3ResultSt1_ = "";
                _D3ResultSt2_ = "";
                _D3ResultSt3_ = "";
                _D3ResultSt4_ = "";
                _D3ResultSt5_ = "";
                _D3ResultSt6_ = "";

                // There is no first total string: the first total label's click copies
                // _D3ResultSt1_, since the total of one roll is that roll.
                _D3TotalSt2_ = "";
                _D3TotalSt3_ = "";
                _D3TotalSt4_ = "";
                _D3TotalSt5_ = "";
                _D3TotalSt6_ = "";

                return;
            }

            // Any exception in the span, the offset or any of the six rolls lands in the catch
            // below, so no label ever shows part of a set of rolls.
            try {
                // The span between the two bounds, taken in either order so the user may enter
                // them reversed, plus one step so each value gets an equal share. With the bounds
                // -5 and 10 at 0 places it is 16. Near the decimal limits the subtraction itself
                // can overflow, and the catch below then reports it.
                _de1_ = Math.Max(_D3Value1_, _D3Value2_) - Math.Min(_D3Value1_, _D3Value2_) + 1 / Convert.ToDecimal(Math.Pow(10, _D3Length_));
                // The lower bound less half a step. Each roll is offset from this value, so the
                // order of the two text boxes does not matter.
                _de2_ = Math.Min(_D3Value1_, _D3Value2_) - 1 / Convert.ToDecimal(Math.Pow(10, _D3Length_)) / 2;

                /* Result 1 */
                /* Decimal.MaxValue 79,228,162,514,264,337,593,543,950,335 */
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + (Convert.ToDecimal(RAN.NextDouble()) / 1000000000000000);
                // The fraction times the span plus the minimum maps each roll into the range. With
                // a span of 16, a minimum of -5.5 and a fraction of 0.5, the result is 2.5. Rounding
                // uses _D3Length_ places, which the length box limits to 15, well within
                // Math.Round's 28.
                _Result1_ = Math.Round(_de3_ * _de1_ + _de2_, _D3Length_, MidpointRounding.AwayFromZero);

                /* Result 2 */
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + (Convert.ToDecimal(RAN.NextDouble()) / 1000000000000000);
                // Each roll draws its own fraction. Convert.ToDecimal keeps at most 15 significant
                // digits of a double, so the second draw, divided by 10^15, supplies digits below
                // those of the first. Every roll then uses the same span and offset computed
                // above.
                _Result2_ = Math.Round(_de3_ * _de1_ + _de2_, _D3Length_, MidpointRounding.AwayFromZero);

                /* Result 3 */
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + (Convert.ToDecimal(RAN.NextDouble()) / 1000000000000000);
                _Result3_ = Math.Round(_de3_ * _de1_ + _de2_, _D3Length_, MidpointRounding.AwayFromZero);

                /* Result 4 */
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + (Convert.ToDecimal(RAN.NextDouble()) / 1000000000000000);
                _Result4_ = Math.Round(_de3_ * _de1_ + _de2_, _D3Length_, MidpointRounding.AwayFromZero);

                /* Result 5 */
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + (Convert.ToDecimal(RAN.NextDouble()) / 1000000000000000);
                _Result5_ = Math.Round(_de3_ * _de1_ + _de2_, _D3Length_, MidpointRounding.AwayFromZero);

                /* Result 6 */
                _de3_ = Convert.ToDecimal(RAN.NextDouble()) + (Convert.ToDecimal(RAN.NextDouble()) / 1000000000000000);
                _Result6_ = Math.Round(_de3_ * _de1_ + _de2_, _D3Length_, MidpointRounding.AwayFromZero);
            } catch {
                // Only the first label reports the overflow and the rest are blanked.
                D3ResultLabel1.Text = "Overflow";
                D3ResultLabel2.Text = "";
                D3ResultLabel3.Text = "";
                D3ResultLabel4.Text = "";
                D3ResultLabel5.Text = "";
                D3ResultLabel6.Text = "";
                D3TotalLabel1.Text = "";
                D3TotalLabel2.Text = "";
                D3TotalLabel3.Text = "";
                D3TotalLabel4.Text = "";
                D3TotalLabel5.Text = "";
                D3TotalLabel6.Text = "";

                // The stored string is the word itself, so clicking the first label copies
                // "Overflow".
                _D3ResultSt1_ = "Overflow";
                _D3ResultSt2_ = "";
                _D3ResultSt3_ = "";
                _D3ResultSt4_ = "";
                _D3ResultSt5_ = "";
                _D3ResultSt6_ = "";

                _D3TotalSt2_ = "";
                _D3TotalSt3_ = "";
                _D3TotalSt4_ = "";
                _D3TotalSt5_ = "";
                _D3TotalSt6_ = "";

                // Returning here skips the sound, so a failed roll is silent.
                return;
            }

            // The full text stays in the field for the clipboard, while a string of 8 or more
            // characters is shown as its first 6 plus "...": "123.4567" appears as "123.45...",
            // and a 7-character "1234567" appears whole.
            _D3ResultSt1_ = Convert.ToString(_Result1_);
            if (_D3ResultSt1_.Length >= 8) {
                D3ResultLabel1.Text = _D3ResultSt1_.Substring(0, 6) + "...";
            } else {
                D3ResultLabel1.Text = _D3ResultSt1_;
            }

            _D3ResultSt2_ = Convert.ToString(_Result2_);
            if (_D3ResultSt2_.Length >= 8) {
                D3ResultLabel2.Text = _D3ResultSt2_.Substring(0, 6) + "...";
            } else {
                D3ResultLabel2.Text = _D3ResultSt2_;
            }

            _D3ResultSt3_ = Convert.ToString(_Result3_);
            if (_D3ResultSt3_.Length >= 8) {
                D3ResultLabel3.Text = _D3ResultSt3_.Substring(0, 6) + "...";
            } else {
                D3ResultLabel3.Text = _D3ResultSt3_;
            }

            _D3ResultSt4_ = Convert.ToString(_Result4_);
            if (_D3ResultSt4_.Length >= 8) {
                D3ResultLabel4.Text = _D3ResultSt4_.Substring(0, 6) + "...";
            } else {
                D3ResultLabel4.Text = _D3ResultSt4_;
            }

            _D3ResultSt5_ = Convert.ToString(_Result5_);
            if (_D3ResultSt5_.Length >= 8) {
                D3ResultLabel5.Text = _D3ResultSt5_.Substring(0, 6) + "...";
            } else {
                D3ResultLabel5.Text = _D3ResultSt5_;
            }

            _D3ResultSt6_ = Convert.ToString(_Result6_);
            if (_D3ResultSt6_.Length >= 8) {
                D3ResultLabel6.Text = _D3ResultSt6_.Substring(0, 6) + "...";
            } else {
                D3ResultLabel6.Text = _D3ResultSt6_;
            }

            // The first total equals the first roll, so it reuses that label's possibly shortened
            // text.
            D3TotalLabel1.Text = D3ResultLabel1.Text;

            // Each running total has its own try, because decimal addition throws
            // OverflowException past its limits; only the total that overflows reads "Overflow",
            // and each later sum is still attempted.
            try {
                _D3TotalSt2_ = Convert.ToString(_Result1_ + _Result2_);
                if (_D3TotalSt2_.Length >= 8) {
                    D3TotalLabel2.Text = _D3TotalSt2_.Substring(0, 6) + "...";
                } else {
                    D3TotalLabel2.Text = _D3TotalSt2_;
                }
            } catch {
                D3TotalLabel2.Text = "Overflow";
                _D3TotalSt2_ = "Overflow";
            }

            try {
                _D3TotalSt3_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_);
                if (_D3TotalSt3_.Length >= 8) {
                    D3TotalLabel3.Text = _D3TotalSt3_.Substring(0, 6) + "...";
                } else {
                    D3TotalLabel3.Text = _D3TotalSt3_;
                }
            } catch {
                D3TotalLabel3.Text = "Overflow";
                _D3TotalSt3_ = "Overflow";
            }

            try {
                _D3TotalSt4_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_);
                if (_D3TotalSt4_.Length >= 8) {
                    D3TotalLabel4.Text = _D3TotalSt4_.Substring(0, 6) + "...";
                } else {
                    D3TotalLabel4.Text = _D3TotalSt4_;
                }
            } catch {
                D3TotalLabel4.Text = "Overflow";
                _D3TotalSt4_ = "Overflow";
            }

            try {
                _D3TotalSt5_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_ + _Result5_);
                if (_D3TotalSt5_.Length >= 8) {
                    D3TotalLabel5.Text = _D3TotalSt5_.Substring(0, 6) + "...";
                } else {
                    D3TotalLabel5.Text = _D3TotalSt5_;
                }
            } catch {
                D3TotalLabel5.Text = "Overflow";
                _D3TotalSt5_ = "Overflow";
            }

            try {
                _D3TotalSt6_ = Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_ + _Result5_ + _Result6_);
                if (_D3TotalSt6_.Length >= 8) {
                    D3TotalLabel6.Text = _D3TotalSt6_.Substring(0, 6) + "...";
                } else {
                    D3TotalLabel6.Text = _D3TotalSt6_;
                }
            } catch {
                D3TotalLabel6.Text = "Overflow";
                _D3TotalSt6_ = "Overflow";
            }

            // The sound plays only once every result and total label has been filled.
            RollSound();
        }

        /// <summary>
        /// Only a single wheel notch, a Delta of exactly -120 or 120, moves the bound, always by 1
        /// whatever the number of places; any other Delta just moves the caret. Decimal ++ and --
        /// throw at the type's limits, and the catch leaves both value and text unchanged. Writing
        /// Text raises D3TextBox1_TextChanged, which re-parses and truncates the new value.
        /// </summary>
        private void D3TextBox1_MouseWheel(Object sender, MouseEventArgs e) {
            switch (e.Delta) {
                case -120: // mouse wheeling down
                    try {
                        _D3Value1_--;
                        D3TextBox1.Text = Convert.ToString(_D3Value1_);
                    } catch {
                        // error: value too small
                    }
                    break;
                case 120: // mouse wheeling up
                    try {
                        _D3Value1_++;
                        D3TextBox1.Text = Convert.ToString(_D3Value1_);
                    } catch {
                        // error: value too big
                    }
                    break;
            }
            // The caret is put at the end after every wheel event, so typing continues after the
            // last digit.
            D3TextBox1.Select(D3TextBox1.Text.Length, 0);
        }

        /// <summary>
        /// Works like the first bound's wheel handler, for the second bound.
        /// </summary>
        private void D3TextBox2_MouseWheel(Object sender, MouseEventArgs e) {
            switch (e.Delta) {
                case -120: // mouse wheeling down
                    try {
                        _D3Value2_--;
                        D3TextBox2.Text = Convert.ToString(_D3Value2_);
                    } catch {
                        // error: value too small
                    }
                    break;
                case 120: // mouse wheeling up
                    try {
                        _D3Value2_++;
                        D3TextBox2.Text = Convert.ToString(_D3Value2_);
                    } catch {
                        // error: value too big
                    }
                    break;
            }
            D3TextBox2.Select(D3TextBox2.Text.Length, 0);
        }

        /// <summary>
        /// Sets the validity flag that the roll handler checks, and trims the typed bound to
        /// _D3Length_ decimal places.
        /// </summary>
        private void D3TextBox1_TextChanged(Object sender, EventArgs e) {
            try {
                // Empty text, a lone "-" or letters fail here and fall to the outer catch, which
                // marks the bound invalid; because this parse comes first, the Substring below
                // always sees at least one character.
                _D3Value1_ = Convert.ToDecimal(D3TextBox1.Text);
                D3TextBox1.Select(D3TextBox1.Text.Length, 0);
                _D3Value1Valid_ = true;
                // The caption shows the larger bound from the untrimmed value; it is set again
                // below once the value has been trimmed.
                D3RollButton.Text = Convert.ToString(Math.Max(_D3Value1_, _D3Value2_));

                // A trailing point is allowed through only when places are above zero, so the user
                // can keep typing digits. At zero places "5." parses as 5 and is rewritten to "5",
                // so a point cannot be typed.
                if ((D3TextBox1.Text.Substring(D3TextBox1.Text.Length - 1) == ".") && (_D3Length_ > 0))
                    return;

                if (_D3Length_ == 0) {
                    // Truncation drops the fraction toward zero, so -2.7 becomes -2.
                    _D3Value1_ = Math.Truncate(_D3Value1_);
                } else {
                    try {
                        // Trims by scaling: at 2 places, "3.14159" gives 314.159, truncated to
                        // 314, divided back to 3.14.
                        _de1_ = Convert.ToDecimal(Math.Pow(10, _D3Length_));
                        _de2_ = Convert.ToDecimal(D3TextBox1.Text);
                        _D3Value1_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                        // When the text already fits the places, it is left alone so caret and
                        // text stay put; after a rewrite, the re-raised handler ends here.
                        if (_D3Value1_ == _de2_) { return; }
                    } catch {
                        // Scaling a very large value by up to 10^15 can overflow; the untrimmed
                        // value is then kept and the text is not rewritten.
                        return;
                    }
                }

                // Writing back the trimmed text raises this handler again with the new text.
                D3TextBox1.Text = Convert.ToString(_D3Value1_);
                D3RollButton.Text = Convert.ToString(Math.Max(_D3Value1_, _D3Value2_));
            } catch {
                // error: number invalid format
                _D3Value1Valid_ = false;
            }
        }

        /// <summary>
        /// Works like the first bound's text handler, for the second bound and its validity flag.
        /// </summary>
        private void D3TextBox2_TextChanged(Object sender, EventArgs e) {
            try {
                _D3Value2_ = Convert.ToDecimal(D3TextBox2.Text);
                D3TextBox2.Select(D3TextBox2.Text.Length, 0);
                _D3Value2Valid_ = true;
                D3RollButton.Text = Convert.ToString(Math.Max(_D3Value1_, _D3Value2_));

                if ((D3TextBox2.Text.Substring(D3TextBox2.Text.Length - 1) == ".") && (_D3Length_ > 0))
                    return;

                if (_D3Length_ == 0) {
                    _D3Value2_ = Math.Truncate(_D3Value2_);
                } else {
                    try {
                        _de1_ = Convert.ToDecimal(Math.Pow(10, _D3Length_));
                        _de2_ = Convert.ToDecimal(D3TextBox2.Text);
                        _D3Value2_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                        if (_D3Value2_ == _de2_) { return; }
                    } catch {
                        return;
                    }
                }

                D3TextBox2.Text = Convert.ToString(_D3Value2_);
                D3RollButton.Text = Convert.ToString(Math.Max(_D3Value1_, _D3Value2_));
            } catch {
                // error: number invalid format
                _D3Value2Valid_ = false;
            }
        }

        /// <summary>
        /// Wheeling down stops at zero places, and wheeling up has no cap here; the places text
        /// handler clamps anything above 15.
        /// </summary>
        private void D3LengthTextBox_MouseWheel(Object sender, MouseEventArgs e) {
            switch (e.Delta) {
                case -120: // mouse wheeling down
                    if (_D3Length_ == 0) {
                        return;
                    } else {
                        _D3Length_--;
                        D3LengthTextBox.Text = Convert.ToString(_D3Length_);
                    }
                    break;
                case 120: // mouse wheeling up
                    _D3Length_++;
                    D3LengthTextBox.Text = Convert.ToString(_D3Length_);
                    break;
            }
            D3LengthTextBox.Select(D3LengthTextBox.Text.Length, 0);
        }

        /// <summary>
        /// Convert.ToByte rejects empty text, negatives, fractions and values over 255; the roll
        /// button is then disabled and _D3Length_ keeps its last good value.
        /// </summary>
        private void D3LengthTextBox_TextChanged(Object sender, EventArgs e) {
            try {
                _D3Length_ = Convert.ToByte(D3LengthTextBox.Text);
                // Rewriting "15" raises this handler again, which takes the normal path with 15;
                // the return skips D3LengthChange for the larger value, which _D3Length_ holds
                // only until that re-entry.
                if (_D3Length_ > 15) {
                    D3LengthTextBox.Text = "15";
                    return;
                } else {
                    D3LengthTextBox.Select(D3LengthTextBox.Text.Length, 0);
                }
            } catch {
                // error: set value to invalid format
                D3RollButton.Enabled = false;
                return;
            }

            // The new places are applied to both bounds before the roll button is enabled again.
            D3LengthChange();
            D3RollButton.Enabled = true;
        }

        /// <summary>
        /// Re-trims both bounds to the current places from the text boxes' contents. Digits already
        /// cut from the text do not come back: at 2 places "3.14159" became "3.14", and raising
        /// places to 4 still gives 3.14.
        /// </summary>
        public void D3LengthChange() {
            // At zero places the stored values are truncated, not re-read from the text; the text
            // is then rewritten from them below.
            if (_D3Length_ == 0) {
                _D3Value1_ = Math.Truncate(_D3Value1_);
                _D3Value2_ = Math.Truncate(_D3Value2_);
            } else {
                try {
                    // If either text fails to parse or its scaling overflows, the method returns
                    // without rewriting either box; the first bound may already hold its new value
                    // when only the second fails.
                    _de1_ = Convert.ToDecimal(Math.Pow(10, _D3Length_));

                    _de2_ = Convert.ToDecimal(D3TextBox1.Text);
                    _D3Value1_ = Math.Truncate(_de2_ * _de1_) / _de1_;

                    _de2_ = Convert.ToDecimal(D3TextBox2.Text);
                    _D3Value2_ = Math.Truncate(_de2_ * _de1_) / _de1_;
                } catch {
                    return;
                }
            }

            // Each write raises that box's TextChanged handler, which parses again and overwrites
            // _de1_ and _de2_; these writes come after this method's last use of them.
            D3TextBox1.Text = Convert.ToString(_D3Value1_);
            D3TextBox2.Text = Convert.ToString(_D3Value2_);
            D3RollButton.Text = Convert.ToString(Math.Max(_D3Value1_, _D3Value2_));
        }

        /// <summary>
        /// Copies the full stored string, not the possibly shortened label text, and skips an empty
        /// string; the flash and sound happen either way.
        /// </summary>
        private void D3ResultLabel1_Click(Object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(_D3ResultSt1_)) Clipboard.SetText(_D3ResultSt1_);
            System.Drawing.Color setColor = D3ResultLabel1.BackColor;
            // Update repaints the flash colour at once, because Thread.Sleep blocks the UI thread
            // and nothing else would paint before the handler returns. The colour restored is the
            // one captured on entry, which is the hover colour while the pointer is over the
            // label.
            D3ResultLabel1.BackColor = System.Drawing.Color.FromArgb((int)255, (int)230, (int)230);
            D3ResultLabel1.Update();
            CopySound();
            Thread.Sleep(250);
            D3ResultLabel1.BackColor = setColor;
        }

        private void D3ResultLabel2_Click(Object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(_D3ResultSt2_)) Clipboard.SetText(_D3ResultSt2_);
            System.Drawing.Color setColor = D3ResultLabel2.BackColor;
            D3ResultLabel2.BackColor = System.Drawing.Color.FromArgb((int)255, (int)230, (int)230);
            D3ResultLabel2.Update();
            CopySound();
            Thread.Sleep(250);
            D3ResultLabel2.BackColor = setColor;
        }

        private void D3ResultLabel3_Click(Object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(_D3ResultSt3_)) Clipboard.SetText(_D3ResultSt3_);
            System.Drawing.Color setColor = D3ResultLabel3.BackColor;
            D3ResultLabel3.BackColor = System.Drawing.Color.FromArgb((int)255, (int)230, (int)230);
            D3ResultLabel3.Update();
            CopySound();
            Thread.Sleep(250);
            D3ResultLabel3.BackColor = setColor;
        }

        private void D3ResultLabel4_Click(Object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(_D3ResultSt4_)) Clipboard.SetText(_D3ResultSt4_);
            System.Drawing.Color setColor = D3ResultLabel4.BackColor;
            D3ResultLabel4.BackColor = System.Drawing.Color.FromArgb((int)255, (int)230, (int)230);
            D3ResultLabel4.Update();
            CopySound();
            Thread.Sleep(250);
            D3ResultLabel4.BackColor = setColor;
        }

        private void D3ResultLabel5_Click(Object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(_D3ResultSt5_)) Clipboard.SetText(_D3ResultSt5_);
            System.Drawing.Color setColor = D3ResultLabel5.BackColor;
            D3ResultLabel5.BackColor = System.Drawing.Color.FromArgb((int)255, (int)230, (int)230);
            D3ResultLabel5.Update();
            CopySound();
            Thread.Sleep(250);
            D3ResultLabel5.BackColor = setColor;
        }

        private void D3ResultLabel6_Click(Object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(_D3ResultSt6_)) Clipboard.SetText(_D3ResultSt6_);
            System.Drawing.Color setColor = D3ResultLabel6.BackColor;
            D3ResultLabel6.BackColor = System.Drawing.Color.FromArgb((int)255, (int)230, (int)230);
            D3ResultLabel6.Update();
            CopySound();
            Thread.Sleep(250);
            D3ResultLabel6.BackColor = setColor;
        }

        /// <summary>
        /// The first total copies the first roll's string, the same value the first result label
        /// copies.
        /// </summary>
        private void D3TotalLabel1_Click(Object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(_D3ResultSt1_)) Clipboard.SetText(_D3ResultSt1_);
            System.Drawing.Color setColor = D3TotalLabel1.BackColor;
            D3TotalLabel1.BackColor = System.Drawing.Color.FromArgb((int)255, (int)230, (int)230);
            D3TotalLabel1.Update();
            CopySound();
            Thread.Sleep(250);
            D3TotalLabel1.BackColor = setColor;
        }

        /// <summary>
        /// The later totals each copy their own running sum, or "Overflow" when that sum
        /// overflowed.
        /// </summary>
        private void D3TotalLabel2_Click(Object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(_D3TotalSt2_)) Clipboard.SetText(_D3TotalSt2_);
            System.Drawing.Color setColor = D3TotalLabel2.BackColor;
            D3TotalLabel2.BackColor = System.Drawing.Color.FromArgb((int)255, (int)230, (int)230);
            D3TotalLabel2.Update();
            CopySound();
            Thread.Sleep(250);
            D3TotalLabel2.BackColor = setColor;
        }

        private void D3TotalLabel3_Click(Object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(_D3TotalSt3_)) Clipboard.SetText(_D3TotalSt3_);
            System.Drawing.Color setColor = D3TotalLabel3.BackColor;
            D3TotalLabel3.BackColor = System.Drawing.Color.FromArgb((int)255, (int)230, (int)230);
            D3TotalLabel3.Update();
            CopySound();
            Thread.Sleep(250);
            D3TotalLabel3.BackColor = setColor;
        }

        private void D3TotalLabel4_Click(Object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(_D3TotalSt4_)) Clipboard.SetText(_D3TotalSt4_);
            System.Drawing.Color setColor = D3TotalLabel4.BackColor;
            D3TotalLabel4.BackColor = System.Drawing.Color.FromArgb((int)255, (int)230, (int)230);
            D3TotalLabel4.Update();
            CopySound();
            Thread.Sleep(250);
            D3TotalLabel4.BackColor = setColor;
        }

        private void D3TotalLabel5_Click(Object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(_D3TotalSt5_)) Clipboard.SetText(_D3TotalSt5_);
            System.Drawing.Color setColor = D3TotalLabel5.BackColor;
            D3TotalLabel5.BackColor = System.Drawing.Color.FromArgb((int)255, (int)230, (int)230);
            D3TotalLabel5.Update();
            CopySound();
            Thread.Sleep(250);
            D3TotalLabel5.BackColor = setColor;
        }

        private void D3TotalLabel6_Click(Object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(_D3TotalSt6_)) Clipboard.SetText(_D3TotalSt6_);
            System.Drawing.Color setColor = D3TotalLabel6.BackColor;
            D3TotalLabel6.BackColor = System.Drawing.Color.FromArgb((int)255, (int)230, (int)230);
            D3TotalLabel6.Update();
            CopySound();
            Thread.Sleep(250);
            D3TotalLabel6.BackColor = setColor;
        }

        /// <summary>
        /// Result labels turn Gainsboro on hover and White when the pointer leaves.
        /// </summary>
        private void D3ResultLabel1_MouseEnter(Object sender, EventArgs e) {
            D3ResultLabel1.BackColor = System.Drawing.Color.Gainsboro;
        }

        private void D3ResultLabel1_MouseLeave(Object sender, EventArgs e) {
            D3ResultLabel1.BackColor = System.Drawing.Color.White;
        }

        private void D3ResultLabel2_MouseEnter(Object sender, EventArgs e) {
            D3ResultLabel2.BackColor = System.Drawing.Color.Gainsboro;
        }

        private void D3ResultLabel2_MouseLeave(Object sender, EventArgs e) {
            D3ResultLabel2.BackColor = System.Drawing.Color.White;
        }

        private void D3ResultLabel3_MouseEnter(Object sender, EventArgs e) {
            D3ResultLabel3.BackColor = System.Drawing.Color.Gainsboro;
        }

        private void D3ResultLabel3_MouseLeave(Object sender, EventArgs e) {
            D3ResultLabel3.BackColor = System.Drawing.Color.White;
        }

        private void D3ResultLabel4_MouseEnter(Object sender, EventArgs e) {
            D3ResultLabel4.BackColor = System.Drawing.Color.Gainsboro;
        }

        private void D3ResultLabel4_MouseLeave(Object sender, EventArgs e) {
            D3ResultLabel4.BackColor = System.Drawing.Color.White;
        }

        private void D3ResultLabel5_MouseEnter(Object sender, EventArgs e) {
            D3ResultLabel5.BackColor = System.Drawing.Color.Gainsboro;
        }

        private void D3ResultLabel5_MouseLeave(Object sender, EventArgs e) {
            D3ResultLabel5.BackColor = System.Drawing.Color.White;
        }

        private void D3ResultLabel6_MouseEnter(Object sender, EventArgs e) {
            D3ResultLabel6.BackColor = System.Drawing.Color.Gainsboro;
        }

        private void D3ResultLabel6_MouseLeave(Object sender, EventArgs e) {
            D3ResultLabel6.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Total labels use darker hover colours: DarkGray on hover and DimGray when the pointer
        /// leaves.
        /// </summary>
        private void D3TotalLabel1_MouseEnter(Object sender, EventArgs e) {
            D3TotalLabel1.BackColor = System.Drawing.Color.DarkGray;
        }

        private void D3TotalLabel1_MouseLeave(Object sender, EventArgs e) {
            D3TotalLabel1.BackColor = System.Drawing.Color.DimGray;
        }

        private void D3TotalLabel2_MouseEnter(Object sender, EventArgs e) {
            D3TotalLabel2.BackColor = System.Drawing.Color.DarkGray;
        }

        private void D3TotalLabel2_MouseLeave(Object sender, EventArgs e) {
            D3TotalLabel2.BackColor = System.Drawing.Color.DimGray;
        }

        private void D3TotalLabel3_MouseEnter(Object sender, EventArgs e) {
            D3TotalLabel3.BackColor = System.Drawing.Color.DarkGray;
        }

        private void D3TotalLabel3_MouseLeave(Object sender, EventArgs e) {
            D3TotalLabel3.BackColor = System.Drawing.Color.DimGray;
        }

        private void D3TotalLabel4_MouseEnter(Object sender, EventArgs e) {
            D3TotalLabel4.BackColor = System.Drawing.Color.DarkGray;
        }

        private void D3TotalLabel4_MouseLeave(Object sender, EventArgs e) {
            D3TotalLabel4.BackColor = System.Drawing.Color.DimGray;
        }

        private void D3TotalLabel5_MouseEnter(Object sender, EventArgs e) {
            D3TotalLabel5.BackColor = System.Drawing.Color.DarkGray;
        }

        private void D3TotalLabel5_MouseLeave(Object sender, EventArgs e) {
            D3TotalLabel5.BackColor = System.Drawing.Color.DimGray;
        }

        private void D3TotalLabel6_MouseEnter(Object sender, EventArgs e) {
            D3TotalLabel6.BackColor = System.Drawing.Color.DarkGray;
        }

        private void D3TotalLabel6_MouseLeave(Object sender, EventArgs e) {
            D3TotalLabel6.BackColor = System.Drawing.Color.DimGray;
        }
    }
}
