/*
 * Rolls six random decimal values between two bounds the user enters, rounds them to a chosen
 * number of decimal places, and shows each value with running totals. Two bound textboxes and a
 * places textbox parse their text into shared fields. Bounds are truncated to the current places,
 * and text that will not parse is flagged so that a roll clears the outputs instead of running.
 * Mouse wheel steps rewrite the same text, so they go through the same TextChanged handlers. The
 * roll handler fills stored result and total strings and mirrors them onto labels, and clicking a
 * label copies the stored string to the clipboard with a brief color flash and sound. The scratch
 * fields _de1_ and _de2_ are reused by both rolling and parsing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Media;

namespace Dice {
  public partial class Form1 : Form {

//CODE
  //BUTTON BAR
  //D5RollButton
  private void D5RollButton_Click (object sender, EventArgs e) {
    // A roll only runs when both bound fields last parsed as decimals. Otherwise every result and
    // total is blanked, both on the labels and in the stored strings that the click handlers copy,
    // and no sound plays.
    if (!_D5Value1Valid_ || !_D5Value2Valid_) {
      D5ResultLabel1.Text=""; D5ResultLabel2.Text=""; D5ResultLabel3.Text="";
      D5ResultLabel4.Text=""; D5ResultLabel5.Text=""; D5ResultLabel6.Text="";
      D5TotalLabel1.Text=""; D5TotalLabel2.Text=""; D5TotalLabel3.Text="";
      D5TotalLabel4.Text=""; D5TotalLabel5.Text=""; D5TotalLabel6.Text="";
      _D5ResultSt1_=""; _D5ResultSt2_=""; _D5ResultSt3_="";
      _D5ResultSt4_=""; _D5ResultSt5_=""; _D5ResultSt6_="";
      _D5TotalSt2_=""; _D5TotalSt3_=""; _D5TotalSt4_="";
      _D5TotalSt5_=""; _D5TotalSt6_="";
    } else {
      // Any exception among the six computations lands in the catch below. One case is decimal
      // overflow when the bounds sit near opposite ends of the decimal range and their difference
      // exceeds it.
      try {
        // The span is taken as larger minus smaller, so the two bounds can be entered in either
        // order and the roll still runs from the lower bound upward. One step (10^-places) more
        // of span, from half a step below the lower bound, gives each value an equal share.
        _de1_ = Math.Max (_D5Value1_, _D5Value2_) - Math.Min (_D5Value1_, _D5Value2_) + 1 / Convert.ToDecimal (Math.Pow(10,_D5Length_));
        _de2_ = Math.Min (_D5Value1_, _D5Value2_) - 1 / Convert.ToDecimal (Math.Pow(10,_D5Length_)) / 2;
        // Convert.ToDecimal of a double keeps at most 15 significant digits, so a second draw
        // divided by 10^15 adds lower-order digits to the fraction.
        _de3_ = Convert.ToDecimal (RAN.NextDouble ()) + Convert.ToDecimal (RAN.NextDouble ()) / Convert.ToDecimal (1000000000000000);
        // Scales the fraction onto the span and shifts it by the lower bound. For example, bounds
        // 2 and 8 with fraction 0.25 at zero places give 0.25 * 7 + 1.5 = 3.25, which becomes 3.
        // Midpoints round away from zero.
        _Result1_ = Math.Round (_de3_ * _de1_ + _de2_, _D5Length_, MidpointRounding.AwayFromZero);
        // Each result draws a fresh fraction, while all six share the span in _de1_ and the offset
        // in _de2_.
        _de3_ = Convert.ToDecimal (RAN.NextDouble ()) + Convert.ToDecimal (RAN.NextDouble ()) / Convert.ToDecimal (1000000000000000);
        _Result2_ = Math.Round (_de3_ * _de1_ + _de2_, _D5Length_, MidpointRounding.AwayFromZero);
        _de3_ = Convert.ToDecimal (RAN.NextDouble ()) + Convert.ToDecimal (RAN.NextDouble ()) / Convert.ToDecimal (1000000000000000);
        _Result3_ = Math.Round (_de3_ * _de1_ + _de2_, _D5Length_, MidpointRounding.AwayFromZero);
        _de3_ = Convert.ToDecimal (RAN.NextDouble ()) + Convert.ToDecimal (RAN.NextDouble ()) / Convert.ToDecimal (1000000000000000);
        _Result4_ = Math.Round (_de3_ * _de1_ + _de2_, _D5Length_, MidpointRounding.AwayFromZero);
        _de3_ = Convert.ToDecimal (RAN.NextDouble ()) + Convert.ToDecimal (RAN.NextDouble ()) / Convert.ToDecimal (1000000000000000);
        _Result5_ = Math.Round (_de3_ * _de1_ + _de2_, _D5Length_, MidpointRounding.AwayFromZero);
        _de3_ = Convert.ToDecimal (RAN.NextDouble ()) + Convert.ToDecimal (RAN.NextDouble ()) / Convert.ToDecimal (1000000000000000);
        _Result6_ = Math.Round (_de3_ * _de1_ + _de2_, _D5Length_, MidpointRounding.AwayFromZero);
}      catch {
        // Only the first result label shows Overflow and the rest are blanked. The method returns
        // before any result is shown, so no partial set appears and no sound plays.
        D5ResultLabel1.Text="Overflow"; D5ResultLabel2.Text=""; D5ResultLabel3.Text="";
        D5ResultLabel4.Text=""; D5ResultLabel5.Text=""; D5ResultLabel6.Text="";
        D5TotalLabel1.Text=""; D5TotalLabel2.Text=""; D5TotalLabel3.Text="";
        D5TotalLabel4.Text=""; D5TotalLabel5.Text=""; D5TotalLabel6.Text="";
        _D5ResultSt1_="Overflow"; _D5ResultSt2_=""; _D5ResultSt3_="";
        _D5ResultSt4_=""; _D5ResultSt5_=""; _D5ResultSt6_="";
        _D5TotalSt2_=""; _D5TotalSt3_=""; _D5TotalSt4_="";
        _D5TotalSt5_=""; _D5TotalSt6_="";
        return;
      }
      // The stored string keeps the full value for copying, while the label gets a shortened form.
      // Text of 19 or more characters becomes the first 17 plus "...", so a 25-character value
      // shows as 20 characters and an 18-character value shows whole.
      _D5ResultSt1_=Convert.ToString(_Result1_);
      if (_D5ResultSt1_.Length >= 19) {D5ResultLabel1.Text = _D5ResultSt1_.Substring (0, 17) +"...";} else {D5ResultLabel1.Text = _D5ResultSt1_;}
      _D5ResultSt2_=Convert.ToString(_Result2_);
      if (_D5ResultSt2_.Length >= 19) {D5ResultLabel2.Text = _D5ResultSt2_.Substring (0, 17) +"...";} else {D5ResultLabel2.Text = _D5ResultSt2_;}
      _D5ResultSt3_=Convert.ToString(_Result3_);
      if (_D5ResultSt3_.Length >= 19) {D5ResultLabel3.Text = _D5ResultSt3_.Substring (0, 17) +"...";} else {D5ResultLabel3.Text = _D5ResultSt3_;}
      _D5ResultSt4_=Convert.ToString(_Result4_);
      if (_D5ResultSt4_.Length >= 19) {D5ResultLabel4.Text = _D5ResultSt4_.Substring (0, 17) +"...";} else {D5ResultLabel4.Text = _D5ResultSt4_;}
      _D5ResultSt5_=Convert.ToString(_Result5_);
      if (_D5ResultSt5_.Length >= 19) {D5ResultLabel5.Text = _D5ResultSt5_.Substring (0, 17) +"...";} else {D5ResultLabel5.Text = _D5ResultSt5_;}
      _D5ResultSt6_=Convert.ToString(_Result6_);
      if (_D5ResultSt6_.Length >= 19) {D5ResultLabel6.Text = _D5ResultSt6_.Substring (0, 17) +"...";} else {D5ResultLabel6.Text = _D5ResultSt6_;}
      // A one-die total is the first result itself, so its label copies the already shortened
      // text, and its click handler copies _D5ResultSt1_.
      D5TotalLabel1.Text=D5ResultLabel1.Text;
      // Each total is the sum of the first n results; for example, results 2, 5 and 4 give totals
      // 2, 7 and 11. Every total has its own try, so an overflow marks only the totals whose sums
      // overflow and leaves the smaller ones intact. Each sum is rebuilt left to right from the
      // first result, so once one total overflows, every larger total does too.
      try {
        _D5TotalSt2_ = Convert.ToString (_Result1_ + _Result2_);
        if (_D5TotalSt2_.Length >= 19) {D5TotalLabel2.Text = _D5TotalSt2_.Substring (0, 17) +"...";} else {D5TotalLabel2.Text = _D5TotalSt2_;}
      }      catch {
        D5TotalLabel2.Text="Overflow";
        _D5TotalSt2_="Overflow";
      }
      try {
        _D5TotalSt3_=Convert.ToString(_Result1_ + _Result2_ + _Result3_);
        if (_D5TotalSt3_.Length >= 19) {D5TotalLabel3.Text = _D5TotalSt3_.Substring (0, 17) +"...";} else {D5TotalLabel3.Text = _D5TotalSt3_;}
      } catch {
        D5TotalLabel3.Text="Overflow";
        _D5TotalSt3_="Overflow";
      }
      try {
        _D5TotalSt4_=Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_);
        if (_D5TotalSt4_.Length >= 19) {D5TotalLabel4.Text = _D5TotalSt4_.Substring (0, 17) +"...";} else {D5TotalLabel4.Text = _D5TotalSt4_;}
      } catch {
        D5TotalLabel4.Text="Overflow";
        _D5TotalSt4_="Overflow";
      }
      try {
        _D5TotalSt5_=Convert.ToString (_Result1_ + _Result2_ + _Result3_ + _Result4_ + _Result5_);
        if (_D5TotalSt5_.Length >= 19) {D5TotalLabel5.Text=_D5TotalSt5_.Substring(0,17) +"...";} else {D5TotalLabel5.Text=_D5TotalSt5_;}
      } catch {
        D5TotalLabel5.Text="Overflow";
        _D5TotalSt5_="Overflow";
      }
      try {
        _D5TotalSt6_=Convert.ToString(_Result1_ + _Result2_ + _Result3_ + _Result4_ + _Result5_ + _Result6_);
        if (_D5TotalSt6_.Length >= 19) {D5TotalLabel6.Text = _D5TotalSt6_.Substring(0, 17) +"...";} else {D5TotalLabel6.Text = _D5TotalSt6_;}
      } catch {
        D5TotalLabel6.Text="Overflow";
        _D5TotalSt6_="Overflow";
      }
    // The sound plays only after a roll that got past the overflow check.
    RollSound ();
    }
  }
  
  //VALUE INPUTS
  //D5TextBox1
  private void D5TextBox1_MouseWheel (object sender, MouseEventArgs e) {
    // Only wheel deltas of exactly -120 or 120, one standard notch, step the value by 1, so 2.5
    // becomes 1.5 or 3.5. Any other delta, such as from a finer-grained wheel, leaves the value
    // unchanged.
    if (e.Delta == -120) {
      // Stepping past the end of the decimal range throws and is swallowed, leaving the value as
      // it was. Setting Text raises D5TextBox1_TextChanged, which reparses the text and truncates
      // it to the current places.
      try {
        _D5Value1_--;
        D5TextBox1.Text=Convert.ToString(_D5Value1_);
      } catch {}
    } else {
        if (e.Delta == 120) {
          try {
            _D5Value1_++;
            D5TextBox1.Text=Convert.ToString(_D5Value1_);
          } catch {}
        }
    }
    // Puts the caret at the end of the text with nothing selected.
    D5TextBox1.Select(D5TextBox1.Text.Length,0);
  }
  //D5TextBox2
  private void D5TextBox2_MouseWheel (object sender, MouseEventArgs e) {
    // Same stepping as for the first bound, applied to _D5Value2_ and D5TextBox2.
    if (e.Delta == -120) {
      try {
        _D5Value2_--;
        D5TextBox2.Text=Convert.ToString(_D5Value2_);
      } catch {}
    } else {
      if (e.Delta == 120) {
      try {
        _D5Value2_++;
        D5TextBox2.Text=Convert.ToString(_D5Value2_);
      } catch {}
      }
    }
    D5TextBox2.Select(D5TextBox2.Text.Length,0);
  }
  //D5TextBox1 value change
  private void D5TextBox1_TextChanged (object sender, EventArgs e) {
    // Text that does not parse, such as empty text, a lone minus sign or letters, lands in the
    // outer catch. There the bound is marked invalid so the next roll clears the outputs, and
    // _D5Value1_ keeps its last good value.
    try {
      _D5Value1_ = Convert.ToDecimal(D5TextBox1.Text);
      D5TextBox1.Select(D5TextBox1.Text.Length,0);
      _D5Value1Valid_ = true;
      // The roll button caption shows the larger of the two bounds and is refreshed on every
      // successful parse.
      D5RollButton.Text = Convert.ToString(Math.Max(_D5Value1_, _D5Value2_));
      // When the text parses and ends in a decimal point, it is left as typed while places are
      // allowed, so the user can keep typing digits after the point.
      if (D5TextBox1.Text.Substring(D5TextBox1.Text.Length -1)=="." && _D5Length_ > 0) {
        return;
      } else {
        // With zero places the value is truncated toward zero, so 7.9 becomes 7 and -7.9 becomes
        // -7, and the text is rewritten below.
        if (_D5Length_ == 0) {
          _D5Value1_ = Math.Truncate(_D5Value1_);
        } else {
          try {
            // Truncates to the allowed places by scaling. With 2 places, 3.14159 times 100 is
            // 314.159, which truncates to 314 and divides back to 3.14.
            _de1_ = Convert.ToDecimal (Math.Pow(10,_D5Length_));
            _de2_ = Convert.ToDecimal(D5TextBox1.Text);
            _D5Value1_ = Math.Truncate(_de2_ * _de1_) / _de1_;
            // Decimal equality ignores trailing zeros, so text like 3.10 with 2 places returns
            // here and keeps its form. Returning when nothing changed also ends the loop started
            // by the rewrite below, because setting Text raises this handler again with the
            // truncated text.
            if (_D5Value1_ == _de2_) { return; }
          } catch {
            // If scaling a value near the decimal limit overflows, the handler returns with the
            // parsed, untruncated value kept.
            return;
          }
        }
        D5TextBox1.Text = Convert.ToString(_D5Value1_);
        D5RollButton.Text = Convert.ToString(Math.Max(_D5Value1_, _D5Value2_));
      }
    } catch {
      _D5Value1Valid_ = false;
    }
  }
  //D5TextBox2 value change
  private void D5TextBox2_TextChanged (object sender, EventArgs e) {
    // Mirrors D5TextBox1_TextChanged for the second bound, including the validity flag, the
    // trailing-point case and the truncation loop.
    try {
      _D5Value2_ = Convert.ToDecimal(D5TextBox2.Text);
      D5TextBox2.Select(D5TextBox2.Text.Length,0);
      _D5Value2Valid_ = true;
      D5RollButton.Text = Convert.ToString(Math.Max(_D5Value1_, _D5Value2_));
      if (D5TextBox2.Text.Substring(D5TextBox2.Text.Length -1)=="." && _D5Length_ > 0) {
        return;
      } else {
        if (_D5Length_ == 0) {
          _D5Value2_ = Math.Truncate(_D5Value2_);
        } else {
          try {
            _de1_ = Convert.ToDecimal (Math.Pow(10,_D5Length_));
            _de2_ = Convert.ToDecimal(D5TextBox2.Text);
            _D5Value2_ = Math.Truncate(_de2_ * _de1_) / _de1_;
            if (_D5Value2_ == _de2_) { return; }
          } catch {
            return;
          }
        }
        D5TextBox2.Text = Convert.ToString(_D5Value2_);
        D5RollButton.Text = Convert.ToString(Math.Max(_D5Value1_, _D5Value2_));
      }
    } catch {
      _D5Value2Valid_ = false;
    }
  }
  //D5LengthTextBox
  private void D5LengthTextBox_MouseWheel (object sender, MouseEventArgs e) {
    // The wheel never takes places below 0. Upward steps are capped by the TextChanged handler,
    // which rewrites anything above 15 to 15.
    if (e.Delta == -120) {
      if (_D5Length_ == 0) { return;}
      _D5Length_--;
      D5LengthTextBox.Text=Convert.ToString(_D5Length_);
    } else {
      if (e.Delta == 120) {
        _D5Length_++;
        D5LengthTextBox.Text=Convert.ToString(_D5Length_);
      }
    }
    D5LengthTextBox.Select(D5LengthTextBox.Text.Length,0);
  }
  //D5LengthTextBox change
  private void D5LengthTextBox_TextChanged (object sender, EventArgs e) {
    try {
      // Convert.ToByte rejects empty text, negatives, fractions and values above 255. Each of
      // these disables the roll button until a valid count is entered.
      _D5Length_ = Convert.ToByte (D5LengthTextBox.Text);
      // Above 15 the text is reset to 15. That rewrite raises this handler again, which stores 15,
      // reapplies truncation and re-enables the button, so this call returns without doing any of
      // that itself.
      if (_D5Length_ > 15) {
        D5LengthTextBox.Text="15";
        return;
      }
      D5LengthTextBox.Select(D5LengthTextBox.Text.Length, 0);
    } catch {
      D5RollButton.Enabled=false;
      return;
    }
    // Only counts from 0 to 15 reach here, and the bounds are re-truncated to the new places
    // before the button is enabled.
    D5LengthChange();
    D5RollButton.Enabled=true;
  }
  /// <summary>
  /// Re-truncates both bounds to _D5Length_ places and writes them back to their textboxes. With
  /// places, the values are reparsed from the textbox text, and if either field holds unparsable
  /// text the method returns and changes nothing. With zero places, the stored values are truncated
  /// and written back even if a field's text was invalid, which replaces that text with the last
  /// good value.
  /// </summary>
  public void D5LengthChange() {
    if (_D5Length_ == 0) {
      _D5Value1_ =Math.Truncate(_D5Value1_);
      _D5Value2_ =Math.Truncate(_D5Value2_);
    } else {
      try {
        _de1_ = Convert.ToDecimal (Math.Pow(10,_D5Length_));
        _de2_ = Convert.ToDecimal(D5TextBox1.Text);
        _D5Value1_ =Math.Truncate(_de2_ * _de1_) / _de1_;
        _de2_ = Convert.ToDecimal(D5TextBox2.Text);
        _D5Value2_ =Math.Truncate(_de2_ * _de1_) / _de1_;
      } catch {
        return;
      }
    }
    // Each write that changes the text raises that box's TextChanged handler. That handler
    // reparses the value and reuses _de1_ and _de2_, so those scratch fields hold nothing reliable
    // after these lines.
    D5TextBox1.Text=Convert.ToString(_D5Value1_);
    D5TextBox2.Text=Convert.ToString(_D5Value2_);
    D5RollButton.Text=Convert.ToString(Math.Max(_D5Value1_, _D5Value2_));
  }
  
  //CHECK LABEL CLICKS
  //D5ResultLabel1 click
  private void D5ResultLabel1_Click (object sender, EventArgs e) {
    // Copies the full stored string rather than the label's shortened text, and skips the
    // clipboard when nothing has been rolled. The flash and sound happen either way.
    if (!string.IsNullOrEmpty(_D5ResultSt1_)) Clipboard.SetText(_D5ResultSt1_);
    // The saved color is whatever the label had at click time, normally the hover gray set by
    // MouseEnter.
    Color _TempColor_ = D5ResultLabel1.BackColor;
    D5ResultLabel1.BackColor = Color.FromArgb (255, 230, 230);
    // Update paints the tint at once, because Sleep then blocks the UI thread for 250 ms before
    // the saved color is put back.
    D5ResultLabel1.Update();
    CopySound ();
    Thread.Sleep(250);
    D5ResultLabel1.BackColor = _TempColor_;
  }
  //D5ResultLabel2 click
  private void D5ResultLabel2_Click (object sender, EventArgs e) {
    // Same copy-and-flash sequence as D5ResultLabel1_Click, for the second result.
    if (!string.IsNullOrEmpty(_D5ResultSt2_)) Clipboard.SetText(_D5ResultSt2_);
    Color _TempColor_ = D5ResultLabel2.BackColor;
    D5ResultLabel2.BackColor = Color.FromArgb (255, 230, 230);
    D5ResultLabel2.Update();
    CopySound ();
    Thread.Sleep(250);
    D5ResultLabel2.BackColor = _TempColor_;
  }
  //D5ResultLabel3 click
  private void D5ResultLabel3_Click (object sender, EventArgs e) {
    if (!string.IsNullOrEmpty(_D5ResultSt3_)) Clipboard.SetText(_D5ResultSt3_);
    Color _TempColor_ = D5ResultLabel3.BackColor;
    D5ResultLabel3.BackColor = Color.FromArgb (255, 230, 230);
    D5ResultLabel3.Update();
    CopySound ();
    Thread.Sleep(250);
    D5ResultLabel3.BackColor = _TempColor_;
  }
  //D5ResultLabel4 click
  private void D5ResultLabel4_Click (object sender, EventArgs e) {
    if (!string.IsNullOrEmpty(_D5ResultSt4_)) Clipboard.SetText(_D5ResultSt4_);
    Color _TempColor_ = D5ResultLabel4.BackColor;
    D5ResultLabel4.BackColor = Color.FromArgb (255, 230, 230);
    D5ResultLabel4.Update();
    CopySound ();
    Thread.Sleep(250);
    D5ResultLabel4.BackColor = _TempColor_;
  }
  //D5ResultLabel5 click
  private void D5ResultLabel5_Click (object sender, EventArgs e) {
    if (!string.IsNullOrEmpty(_D5ResultSt5_)) Clipboard.SetText(_D5ResultSt5_);
    Color _TempColor_ = D5ResultLabel5.BackColor;
    D5ResultLabel5.BackColor = Color.FromArgb (255, 230, 230);
    D5ResultLabel5.Update();
    CopySound ();
    Thread.Sleep(250);
    D5ResultLabel5.BackColor = _TempColor_;
  }
  //D5ResultLabel6 click
  private void D5ResultLabel6_Click (object sender, EventArgs e) {
    if (!string.IsNullOrEmpty(_D5ResultSt6_)) Clipboard.SetText(_D5ResultSt6_);
    Color _TempColor_ = D5ResultLabel6.BackColor;
    D5ResultLabel6.BackColor = Color.FromArgb (255, 230, 230);
    D5ResultLabel6.Update();
    CopySound ();
    Thread.Sleep(250);
    D5ResultLabel6.BackColor = _TempColor_;
  }
  //D5TotalLabel1 click
  private void D5TotalLabel1_Click (object sender, EventArgs e) {
    // The one-die total has no string of its own, so it copies _D5ResultSt1_, the first result.
    if (!string.IsNullOrEmpty(_D5ResultSt1_)) Clipboard.SetText(_D5ResultSt1_);
    Color _TempColor_ = D5TotalLabel1.BackColor;
    D5TotalLabel1.BackColor = Color.FromArgb (255, 230, 230);
    D5TotalLabel1.Update();
    CopySound ();
    Thread.Sleep(250);
    D5TotalLabel1.BackColor = _TempColor_;
  }
  //D5TotalLabel2 click
  private void D5TotalLabel2_Click (object sender, EventArgs e) {
    // Copies the stored sum of the first two results, which may be the text Overflow.
    if (!string.IsNullOrEmpty(_D5TotalSt2_)) Clipboard.SetText(_D5TotalSt2_);
    Color _TempColor_ = D5TotalLabel2.BackColor;
    D5TotalLabel2.BackColor = Color.FromArgb (255, 230, 230);
    D5TotalLabel2.Update();
    CopySound ();
    Thread.Sleep(250);
    D5TotalLabel2.BackColor = _TempColor_;
  }
  //D5TotalLabel3 click
  private void D5TotalLabel3_Click (object sender, EventArgs e) {
    if (!string.IsNullOrEmpty(_D5TotalSt3_)) Clipboard.SetText(_D5TotalSt3_);
    Color _TempColor_ = D5TotalLabel3.BackColor;
    D5TotalLabel3.BackColor = Color.FromArgb (255, 230, 230);
    D5TotalLabel3.Update();
    CopySound ();
    Thread.Sleep(250);
    D5TotalLabel3.BackColor = _TempColor_;
  }
  //D5TotalLabel4 click
  private void D5TotalLabel4_Click (object sender, EventArgs e) {
    if (!string.IsNullOrEmpty(_D5TotalSt4_)) Clipboard.SetText(_D5TotalSt4_);
    Color _TempColor_ = D5TotalLabel4.BackColor;
    D5TotalLabel4.BackColor = Color.FromArgb (255, 230, 230);
    D5TotalLabel4.Update();
    CopySound ();
    Thread.Sleep(250);
    D5TotalLabel4.BackColor = _TempColor_;
  }
  //D5TotalLabel5 click
  private void D5TotalLabel5_Click (object sender, EventArgs e) {
    if (!string.IsNullOrEmpty(_D5TotalSt5_)) Clipboard.SetText(_D5TotalSt5_);
    Color _TempColor_ = D5TotalLabel5.BackColor;
    D5TotalLabel5.BackColor = Color.FromArgb (255, 230, 230);
    D5TotalLabel5.Update();
    CopySound ();
    Thread.Sleep(250);
    D5TotalLabel5.BackColor = _TempColor_;
  }
  //D5TotalLabel6 click
  private void D5TotalLabel6_Click (object sender, EventArgs e) {
    if (!string.IsNullOrEmpty(_D5TotalSt6_)) Clipboard.SetText(_D5TotalSt6_);
    Color _TempColor_ = D5TotalLabel6.BackColor;
    D5TotalLabel6.BackColor = Color.FromArgb (255, 230, 230);
    D5TotalLabel6.Update();
    CopySound ();
    Thread.Sleep(250);
    D5TotalLabel6.BackColor = _TempColor_;
  }
  
  //GRAY ON MOUSE OVER
  //D5ResultLabel1
  private void D5ResultLabel1_MouseEnter (object sender, EventArgs e) {D5ResultLabel1.BackColor = Color.Gainsboro;}
  /// <summary>
  /// Leaving always resets the label to white, whatever color a click flash restored.
  /// </summary>
  private void D5ResultLabel1_MouseLeave (object sender, EventArgs e) {D5ResultLabel1.BackColor = Color.White;}
  //D5ResultLabel2
  private void D5ResultLabel2_MouseEnter (object sender, EventArgs e) {D5ResultLabel2.BackColor = Color.Gainsboro;}
  private void D5ResultLabel2_MouseLeave (object sender, EventArgs e) {D5ResultLabel2.BackColor = Color.White;}
  //D5ResultLabel3
  private void D5ResultLabel3_MouseEnter (object sender, EventArgs e) {D5ResultLabel3.BackColor = Color.Gainsboro;}
  private void D5ResultLabel3_MouseLeave (object sender, EventArgs e) {D5ResultLabel3.BackColor = Color.White;}
  //D5ResultLabel4
  private void D5ResultLabel4_MouseEnter (object sender, EventArgs e) {D5ResultLabel4.BackColor = Color.Gainsboro;}
  private void D5ResultLabel4_MouseLeave (object sender, EventArgs e) {D5ResultLabel4.BackColor = Color.White;}
  //D5ResultLabel5
  private void D5ResultLabel5_MouseEnter (object sender, EventArgs e) {D5ResultLabel5.BackColor = Color.Gainsboro;}
  private void D5ResultLabel5_MouseLeave (object sender, EventArgs e) {D5ResultLabel5.BackColor = Color.White;}
  //D5ResultLabel6
  private void D5ResultLabel6_MouseEnter (object sender, EventArgs e) {D5ResultLabel6.BackColor = Color.Gainsboro;}
  private void D5ResultLabel6_MouseLeave (object sender, EventArgs e) {D5ResultLabel6.BackColor = Color.White;}
  //D5TotalLabel1
  private void D5TotalLabel1_MouseEnter (object sender, EventArgs e) {D5TotalLabel1.BackColor = Color.DarkGray;}
  /// <summary>
  /// Total labels use a darker pair of colors, DarkGray on hover and DimGray otherwise.
  /// </summary>
  private void D5TotalLabel1_MouseLeave (object sender, EventArgs e) {D5TotalLabel1.BackColor = Color.DimGray;}
  //D5TotalLabel2
  private void D5TotalLabel2_MouseEnter (object sender, EventArgs e) {D5TotalLabel2.BackColor = Color.DarkGray;}
  private void D5TotalLabel2_MouseLeave (object sender, EventArgs e) {D5TotalLabel2.BackColor = Color.DimGray;}
  //D5TotalLabel3
  private void D5TotalLabel3_MouseEnter (object sender, EventArgs e) {D5TotalLabel3.BackColor = Color.DarkGray;}
  private void D5TotalLabel3_MouseLeave (object sender, EventArgs e) {D5TotalLabel3.BackColor = Color.DimGray;}
  //D5TotalLabel4
  private void D5TotalLabel4_MouseEnter (object sender, EventArgs e) {D5TotalLabel4.BackColor = Color.DarkGray;}
  private void D5TotalLabel4_MouseLeave (object sender, EventArgs e) {D5TotalLabel4.BackColor = Color.DimGray;}
  //D5TotalLabel5
  private void D5TotalLabel5_MouseEnter (object sender, EventArgs e) {D5TotalLabel5.BackColor = Color.DarkGray;}
  private void D5TotalLabel5_MouseLeave (object sender, EventArgs e) {D5TotalLabel5.BackColor = Color.DimGray;}
  //D5TotalLabel6
  private void D5TotalLabel6_MouseEnter (object sender, EventArgs e) {D5TotalLabel6.BackColor = Color.DarkGray;}
  private void D5TotalLabel6_MouseLeave (object sender, EventArgs e) {D5TotalLabel6.BackColor = Color.DimGray;}
}}
