/*
 * Saves the main form's settings when it closes and opens two secondary windows. When the form
 * closes, the closing handler returns a minimized or maximized window to Normal, then turns the
 * following into a block of tab-separated key/value lines under a [FormClosing] header: window
 * bounds, the six D1–D6 text-box groups, hot-key flags, colours, sound values, roll-button height
 * and roll count. It writes that text to ini.utf8 only when it differs from __FormClosingAllText_,
 * then unregisters six hot keys. The gear button copies the same settings into a new Form91, shows
 * it modally, calls ControlFormat2 only on OK, and disposes the dialog. The Q button opens a FormQ
 * window without waiting for it.
 */
using System;
using System.Windows.Forms;
using System.Media;

namespace Dice
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The handler never reads e, so it never cancels the close. The text is built in the field
        /// _st1_ rather than in a local, so the last built text stays in that field after the
        /// handler returns. The UnregisterHotKey calls at the end need Handle, which still refers
        /// to a live window while FormClosing is being handled.
        /// </summary>
        public void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If __FormClosingAllText_ is empty, the handler returns at once. No text is built,
            // nothing is written, and the six hot keys below stay registered.
            if (__FormClosingAllText_ == "") { return; }
            // The window is put back to Normal before Left, Top, Width and Height are read further
            // down. That way the saved bounds are those of the restored window, not of the
            // minimized or maximized one. _1_ records which state number is saved.
            switch (this.WindowState)
            {
                // Normal and Minimized both store 1, so a window closed while minimized is saved
                // the same as a normal one. Only Maximized stores 3, and no case stores any other
                // number.
                case FormWindowState.Normal: _1_ = 1; break;
                case FormWindowState.Minimized:
                    // Changing WindowState here moves the real window just before it closes. The
                    // Left, Top, Width and Height concatenated below then report its normal size
                    // and position.
                    this.WindowState = FormWindowState.Normal; _1_ = 1; break;
                case FormWindowState.Maximized:
                    // A maximized window is also restored first, so the saved Width and Height are
                    // the normal size, while the 3 in _1_ keeps the fact that it was maximized.
                    this.WindowState = FormWindowState.Normal; _1_ = 3; break;
            }
            
            // Every entry is a CRLF, a key, a tab and a value, so the text begins with a CRLF
            // ahead of the header. Booleans are written through ToString as True or False. For
            // example, a normal window at 100,50 sized 400 by 300 produces WindowState 1, Left
            // 100, Top 50, Width 400 and Height 300, each on its own line. The Value1, Value2 and
            // Length entries copy the text boxes verbatim, with no escaping of tabs or line
            // breaks.
            _st1_ = "\r\n[FormClosing]"
                    + "\r\nWindowState" + "\t" + _1_
                    + "\r\nLeft" + "\t" + this.Left
                    + "\r\nTop" + "\t" + this.Top
                    + "\r\nWidth" + "\t" + this.Width
                    + "\r\nHeight" + "\t" + this.Height
                    + "\r\nTopMost" + "\t" + TopCheckBox.Checked.ToString()
                    + "\r\nSound" + "\t" + _Sound_.ToString()
                    + "\r\nD1Value1" + "\t" + D1TextBox1.Text
                    + "\r\nD1Value2" + "\t" + D1TextBox2.Text
                    + "\r\nD1Length" + "\t" + D1LengthTextBox.Text
                    + "\r\nD2Value1" + "\t" + D2TextBox1.Text
                    + "\r\nD2Value2" + "\t" + D2TextBox2.Text
                    + "\r\nD2Length" + "\t" + D2LengthTextBox.Text
                    + "\r\nD3Value1" + "\t" + D3TextBox1.Text
                    + "\r\nD3Value2" + "\t" + D3TextBox2.Text
                    + "\r\nD3Length" + "\t" + D3LengthTextBox.Text
                    + "\r\nD4Value1" + "\t" + D4TextBox1.Text
                    + "\r\nD4Value2" + "\t" + D4TextBox2.Text
                    + "\r\nD4Length" + "\t" + D4LengthTextBox.Text
                    + "\r\nD5Value1" + "\t" + D5TextBox1.Text
                    + "\r\nD5Value2" + "\t" + D5TextBox2.Text
                    + "\r\nD5Length" + "\t" + D5LengthTextBox.Text
                    + "\r\nD6Value1" + "\t" + D6TextBox1.Text
                    + "\r\nD6Value2" + "\t" + D6TextBox2.Text
                    + "\r\nD6Length" + "\t" + D6LengthTextBox.Text
                    + "\r\nHotKey01" + "\t" + _HotKey01EnableCheckBoxChecked_.ToString() + "\t";
                    // The modifier letters go after the enable flag in the fixed order S, C, A, W,
                    // and an unchecked box adds nothing. With Shift and Alt checked and key text
                    // F5, the line reads HotKey01, tab, True, tab, SA, tab, F5. With no modifiers
                    // checked, the field between the last two tabs is empty.
                    if (_HotKey01ShiftCheckBoxChecked_) { _st1_ = _st1_ + "S"; }
                    if (_HotKey01CtrlCheckBoxChecked_) { _st1_ = _st1_ + "C"; }
                    if (_HotKey01AltCheckBoxChecked_) { _st1_ = _st1_ + "A"; }
                    if (_HotKey01WinCheckBoxChecked_) { _st1_ = _st1_ + "W"; }
                    // This ends HotKey01 with a tab and the key text, then starts the HotKey02
                    // line up to its enable flag. Blocks 02 to 06 repeat the same pattern, so any
                    // change to the field order must be made in all six.
                    _st1_ = _st1_ + "\t" + _HotKey01TextBoxText_ 
                    + "\r\nHotKey02" + "\t" + _HotKey02EnableCheckBoxChecked_.ToString() + "\t";
                    if (_HotKey02ShiftCheckBoxChecked_) { _st1_ = _st1_ + "S"; }
                    if (_HotKey02CtrlCheckBoxChecked_) { _st1_ = _st1_ + "C"; }
                    if (_HotKey02AltCheckBoxChecked_) { _st1_ = _st1_ + "A"; }
                    if (_HotKey02WinCheckBoxChecked_) { _st1_ = _st1_ + "W"; }
                    _st1_ = _st1_ + "\t" + _HotKey02TextBoxText_ 
                    + "\r\nHotKey03" + "\t" + _HotKey03EnableCheckBoxChecked_.ToString() + "\t";
                    if (_HotKey03ShiftCheckBoxChecked_) { _st1_ = _st1_ + "S"; }
                    if (_HotKey03CtrlCheckBoxChecked_) { _st1_ = _st1_ + "C"; }
                    if (_HotKey03AltCheckBoxChecked_) { _st1_ = _st1_ + "A"; }
                    if (_HotKey03WinCheckBoxChecked_) { _st1_ = _st1_ + "W"; }
                    _st1_ = _st1_ + "\t" + _HotKey03TextBoxText_ 
                    + "\r\nHotKey04" + "\t" + _HotKey04EnableCheckBoxChecked_.ToString() + "\t";
                    if (_HotKey04ShiftCheckBoxChecked_) { _st1_ = _st1_ + "S"; }
                    if (_HotKey04CtrlCheckBoxChecked_) { _st1_ = _st1_ + "C"; }
                    if (_HotKey04AltCheckBoxChecked_) { _st1_ = _st1_ + "A"; }
                    if (_HotKey04WinCheckBoxChecked_) { _st1_ = _st1_ + "W"; }
                    _st1_ = _st1_ + "\t" + _HotKey04TextBoxText_ 
                    + "\r\nHotKey05" + "\t" + _HotKey05EnableCheckBoxChecked_.ToString() + "\t";
                    if (_HotKey05ShiftCheckBoxChecked_) { _st1_ = _st1_ + "S"; }
                    if (_HotKey05CtrlCheckBoxChecked_) { _st1_ = _st1_ + "C"; }
                    if (_HotKey05AltCheckBoxChecked_) { _st1_ = _st1_ + "A"; }
                    if (_HotKey05WinCheckBoxChecked_) { _st1_ = _st1_ + "W"; }
                    _st1_ = _st1_ + "\t" + _HotKey05TextBoxText_ 
                    + "\r\nHotKey06" + "\t" + _HotKey06EnableCheckBoxChecked_.ToString() + "\t";
                    if (_HotKey06ShiftCheckBoxChecked_) { _st1_ = _st1_ + "S"; }
                    if (_HotKey06CtrlCheckBoxChecked_) { _st1_ = _st1_ + "C"; }
                    if (_HotKey06AltCheckBoxChecked_) { _st1_ = _st1_ + "A"; }
                    if (_HotKey06WinCheckBoxChecked_) { _st1_ = _st1_ + "W"; }
                    // After HotKey06 come nineteen colour entries: the form, then for each of D1
                    // to D6 its panel back colour, roll-button back colour and roll-button fore
                    // colour. Each is written as decimal R,G,B separated by commas, and alpha is
                    // not saved; an orange of 255,165,0 becomes Form1BackColor, tab, 255,165,0.
                    // The text ends with RollSound, CopySound, the height of D1RollButton only,
                    // and Rolls, with no trailing CRLF.
                    _st1_ = _st1_ + "\t" + _HotKey06TextBoxText_ 
                    + "\r\nForm1BackColor" + "\t"
                        + this.BackColor.R.ToString() + ","
                        + this.BackColor.G.ToString() + ","
                        + this.BackColor.B.ToString()
                    + "\r\nD1PanelBackColor" + "\t"
                        + D1Panel.BackColor.R.ToString() + ","
                        + D1Panel.BackColor.G.ToString() + ","
                        + D1Panel.BackColor.B.ToString()
                    + "\r\nD1RollButtonBackColor" + "\t"
                        + D1RollButton.BackColor.R.ToString() + ","
                        + D1RollButton.BackColor.G.ToString() + ","
                        + D1RollButton.BackColor.B.ToString()
                    + "\r\nD1RollButtonForeColor" + "\t"
                        + D1RollButton.ForeColor.R.ToString() + ","
                        + D1RollButton.ForeColor.G.ToString() + ","
                        + D1RollButton.ForeColor.B.ToString()
                    + "\r\nD2PanelBackColor" + "\t"
                        + D2Panel.BackColor.R.ToString() + ","
                        + D2Panel.BackColor.G.ToString() + ","
                        + D2Panel.BackColor.B.ToString()
                    + "\r\nD2RollButtonBackColor" + "\t"
                        + D2RollButton.BackColor.R.ToString() + ","
                        + D2RollButton.BackColor.G.ToString() + ","
                        + D2RollButton.BackColor.B.ToString()
                    + "\r\nD2RollButtonForeColor" + "\t"
                        + D2RollButton.ForeColor.R.ToString() + ","
                        + D2RollButton.ForeColor.G.ToString() + ","
                        + D2RollButton.ForeColor.B.ToString()
                    + "\r\nD3PanelBackColor" + "\t"
                        + D3Panel.BackColor.R.ToString() + ","
                        + D3Panel.BackColor.G.ToString() + ","
                        + D3Panel.BackColor.B.ToString()
                    + "\r\nD3RollButtonBackColor" + "\t"
                        + D3RollButton.BackColor.R.ToString() + ","
                        + D3RollButton.BackColor.G.ToString() + ","
                        + D3RollButton.BackColor.B.ToString()
                    + "\r\nD3RollButtonForeColor" + "\t"
                        + D3RollButton.ForeColor.R.ToString() + ","
                        + D3RollButton.ForeColor.G.ToString() + ","
                        + D3RollButton.ForeColor.B.ToString()
                    + "\r\nD4PanelBackColor" + "\t"
                        + D4Panel.BackColor.R.ToString() + ","
                        + D4Panel.BackColor.G.ToString() + ","
                        + D4Panel.BackColor.B.ToString()
                    + "\r\nD4RollButtonBackColor" + "\t"
                        + D4RollButton.BackColor.R.ToString() + ","
                        + D4RollButton.BackColor.G.ToString() + ","
                        + D4RollButton.BackColor.B.ToString()
                    + "\r\nD4RollButtonForeColor" + "\t"
                        + D4RollButton.ForeColor.R.ToString() + ","
                        + D4RollButton.ForeColor.G.ToString() + ","
                        + D4RollButton.ForeColor.B.ToString()
                    + "\r\nD5PanelBackColor" + "\t"
                        + D5Panel.BackColor.R.ToString() + ","
                        + D5Panel.BackColor.G.ToString() + ","
                        + D5Panel.BackColor.B.ToString()
                    + "\r\nD5RollButtonBackColor" + "\t"
                        + D5RollButton.BackColor.R.ToString() + ","
                        + D5RollButton.BackColor.G.ToString() + ","
                        + D5RollButton.BackColor.B.ToString()
                    + "\r\nD5RollButtonForeColor" + "\t"
                        + D5RollButton.ForeColor.R.ToString() + ","
                        + D5RollButton.ForeColor.G.ToString() + ","
                        + D5RollButton.ForeColor.B.ToString()
                    + "\r\nD6PanelBackColor" + "\t"
                        + D6Panel.BackColor.R.ToString() + ","
                        + D6Panel.BackColor.G.ToString() + ","
                        + D6Panel.BackColor.B.ToString()
                    + "\r\nD6RollButtonBackColor" + "\t"
                        + D6RollButton.BackColor.R.ToString() + ","
                        + D6RollButton.BackColor.G.ToString() + ","
                        + D6RollButton.BackColor.B.ToString()
                    + "\r\nD6RollButtonForeColor" + "\t"
                        + D6RollButton.ForeColor.R.ToString() + ","
                        + D6RollButton.ForeColor.G.ToString() + ","
                        + D6RollButton.ForeColor.B.ToString()
                    + "\r\nRollSound" + "\t"+__RollSound_
                    + "\r\nCopySound" + "\t"+__CopySound_
                    + "\r\nRollButtonHeight" + "\t" + D1RollButton.Height
                    + "\r\nRolls" + "\t" + __Rolls_  ;
                
            // C# string != compares ordinally, character by character. The file is rewritten only
            // when at least one character differs from __FormClosingAllText_, so closing with
            // unchanged settings leaves ini.utf8 untouched.
            if ( _st1_ != __FormClosingAllText_ )
            {
                // WriteAllText creates or overwrites ini.utf8 as UTF-8 without a byte order mark.
                // The relative name is resolved against the process's current working directory,
                // not the executable's folder.
                System.IO.File.WriteAllText("ini.utf8", _st1_);
            }
            // This releases the system-wide hot keys held under the D1–D3 roll IDs for this
            // window. The calls are independent and their return values are ignored, so an ID that
            // was never registered does not stop the others.
            UnregisterHotKey(Handle, HOTKEY_ID_D1Roll); UnregisterHotKey(Handle, HOTKEY_ID_D2Roll); UnregisterHotKey(Handle, HOTKEY_ID_D3Roll);
            // D4–D6 are released the same way. These calls follow the write, so they run whether
            // or not the file changed.
            UnregisterHotKey(Handle, HOTKEY_ID_D4Roll); UnregisterHotKey(Handle, HOTKEY_ID_D5Roll); UnregisterHotKey(Handle, HOTKEY_ID_D6Roll); 
        }        

        /// <summary>
        /// Hot-key, sound and roll-count values come from the form's underscore fields. Button
        /// height and all colours are read live from the controls. Both are the same sources the
        /// closing handler saves.
        /// </summary>
        private void GearButton_Click(object sender, EventArgs e)
        {
            // A new Form91 is created on every click, so nothing carries over between openings
            // except what is copied in below.
            Form91 GearDialog = new Form91  ();
            // The static Form91Instance is pointed at the new dialog, and all assignments below go
            // through it. Because it is the same object as GearDialog, the values set here are the
            // ones the later ShowDialog call displays.
            Form91.Form91Instance = GearDialog;
            // The six enable flags are copied first, then Shift, Ctrl, Alt and Win for each hot
            // key. These come from the _HotKey…_ fields, not from any checkbox on this form.
            Form91.Form91Instance.HotKey01EnableCheckBoxChecked = _HotKey01EnableCheckBoxChecked_;
            Form91.Form91Instance.HotKey02EnableCheckBoxChecked = _HotKey02EnableCheckBoxChecked_;
            Form91.Form91Instance.HotKey03EnableCheckBoxChecked = _HotKey03EnableCheckBoxChecked_;
            Form91.Form91Instance.HotKey04EnableCheckBoxChecked = _HotKey04EnableCheckBoxChecked_;
            Form91.Form91Instance.HotKey05EnableCheckBoxChecked = _HotKey05EnableCheckBoxChecked_;
            Form91.Form91Instance.HotKey06EnableCheckBoxChecked = _HotKey06EnableCheckBoxChecked_;
            Form91.Form91Instance.HotKey01ShiftCheckBoxChecked = _HotKey01ShiftCheckBoxChecked_;
            Form91.Form91Instance.HotKey02ShiftCheckBoxChecked = _HotKey02ShiftCheckBoxChecked_;
            Form91.Form91Instance.HotKey03ShiftCheckBoxChecked = _HotKey03ShiftCheckBoxChecked_;
            Form91.Form91Instance.HotKey04ShiftCheckBoxChecked = _HotKey04ShiftCheckBoxChecked_;
            Form91.Form91Instance.HotKey05ShiftCheckBoxChecked = _HotKey05ShiftCheckBoxChecked_;
            Form91.Form91Instance.HotKey06ShiftCheckBoxChecked = _HotKey06ShiftCheckBoxChecked_;
            Form91.Form91Instance.HotKey01CtrlCheckBoxChecked = _HotKey01CtrlCheckBoxChecked_;
            Form91.Form91Instance.HotKey02CtrlCheckBoxChecked = _HotKey02CtrlCheckBoxChecked_;
            Form91.Form91Instance.HotKey03CtrlCheckBoxChecked = _HotKey03CtrlCheckBoxChecked_;
            Form91.Form91Instance.HotKey04CtrlCheckBoxChecked = _HotKey04CtrlCheckBoxChecked_;
            Form91.Form91Instance.HotKey05CtrlCheckBoxChecked = _HotKey05CtrlCheckBoxChecked_;
            Form91.Form91Instance.HotKey06CtrlCheckBoxChecked = _HotKey06CtrlCheckBoxChecked_;
            Form91.Form91Instance.HotKey01AltCheckBoxChecked = _HotKey01AltCheckBoxChecked_;
            Form91.Form91Instance.HotKey02AltCheckBoxChecked = _HotKey02AltCheckBoxChecked_;
            Form91.Form91Instance.HotKey03AltCheckBoxChecked = _HotKey03AltCheckBoxChecked_;
            Form91.Form91Instance.HotKey04AltCheckBoxChecked = _HotKey04AltCheckBoxChecked_;
            Form91.Form91Instance.HotKey05AltCheckBoxChecked = _HotKey05AltCheckBoxChecked_;
            Form91.Form91Instance.HotKey06AltCheckBoxChecked = _HotKey06AltCheckBoxChecked_;
            Form91.Form91Instance.HotKey01WinCheckBoxChecked = _HotKey01WinCheckBoxChecked_;
            Form91.Form91Instance.HotKey02WinCheckBoxChecked = _HotKey02WinCheckBoxChecked_;
            Form91.Form91Instance.HotKey03WinCheckBoxChecked = _HotKey03WinCheckBoxChecked_;
            Form91.Form91Instance.HotKey04WinCheckBoxChecked = _HotKey04WinCheckBoxChecked_;
            Form91.Form91Instance.HotKey05WinCheckBoxChecked = _HotKey05WinCheckBoxChecked_;
            Form91.Form91Instance.HotKey06WinCheckBoxChecked = _HotKey06WinCheckBoxChecked_;
            // The key texts are passed unchanged, as the same strings the closing handler writes
            // after the modifier letters.
            Form91.Form91Instance.HotKey01TextBoxText = _HotKey01TextBoxText_;
            Form91.Form91Instance.HotKey02TextBoxText = _HotKey02TextBoxText_;
            Form91.Form91Instance.HotKey03TextBoxText = _HotKey03TextBoxText_;
            Form91.Form91Instance.HotKey04TextBoxText = _HotKey04TextBoxText_;
            Form91.Form91Instance.HotKey05TextBoxText = _HotKey05TextBoxText_;
            Form91.Form91Instance.HotKey06TextBoxText = _HotKey06TextBoxText_;
            // The sound flag and the roll and copy sound values are copied from the fields that
            // the Sound, RollSound and CopySound entries save.
            Form91.Form91Instance.SoundCheckBoxChecked = _Sound_;
            Form91.Form91Instance.RollSoundTextBoxText = __RollSound_;
            Form91.Form91Instance.CopySoundTextBoxText = __CopySound_;
            // Only D1RollButton's height is sent, matching the single RollButtonHeight entry in
            // the saved text.
            Form91.Form91Instance.RollButtonHeightNumericUpDownValue = D1RollButton.Height;
            // The roll count comes from __Rolls_, the same field saved as the Rolls entry.
            Form91.Form91Instance.RollsNumericUpDownValue = __Rolls_;
            // Colour components are bytes, so each value falls between 0 and 255; the dialog's
            // numeric boxes must accept that range or setting the value throws.
            Form91.Form91Instance.Form1BackColorNumericUpDown1Value = this.BackColor.R;
            Form91.Form91Instance.Form1BackColorNumericUpDown2Value = this.BackColor.G;
            Form91.Form91Instance.Form1BackColorNumericUpDown3Value = this.BackColor.B;
            // Panel back colours for D1 to D6 follow the form's colour, each split into separate
            // R, G and B values; alpha is not passed, just as it is not saved.
            Form91.Form91Instance.D1PanelBackColorNumericUpDown1Value = D1Panel.BackColor.R;
            Form91.Form91Instance.D1PanelBackColorNumericUpDown2Value = D1Panel.BackColor.G;
            Form91.Form91Instance.D1PanelBackColorNumericUpDown3Value = D1Panel.BackColor.B;
            Form91.Form91Instance.D2PanelBackColorNumericUpDown1Value = D2Panel.BackColor.R;
            Form91.Form91Instance.D2PanelBackColorNumericUpDown2Value = D2Panel.BackColor.G;
            Form91.Form91Instance.D2PanelBackColorNumericUpDown3Value = D2Panel.BackColor.B;
            Form91.Form91Instance.D3PanelBackColorNumericUpDown1Value = D3Panel.BackColor.R;
            Form91.Form91Instance.D3PanelBackColorNumericUpDown2Value = D3Panel.BackColor.G;
            Form91.Form91Instance.D3PanelBackColorNumericUpDown3Value = D3Panel.BackColor.B;
            Form91.Form91Instance.D4PanelBackColorNumericUpDown1Value = D4Panel.BackColor.R;
            Form91.Form91Instance.D4PanelBackColorNumericUpDown2Value = D4Panel.BackColor.G;
            Form91.Form91Instance.D4PanelBackColorNumericUpDown3Value = D4Panel.BackColor.B;
            Form91.Form91Instance.D5PanelBackColorNumericUpDown1Value = D5Panel.BackColor.R;
            Form91.Form91Instance.D5PanelBackColorNumericUpDown2Value = D5Panel.BackColor.G;
            Form91.Form91Instance.D5PanelBackColorNumericUpDown3Value = D5Panel.BackColor.B;
            Form91.Form91Instance.D6PanelBackColorNumericUpDown1Value = D6Panel.BackColor.R;
            Form91.Form91Instance.D6PanelBackColorNumericUpDown2Value = D6Panel.BackColor.G;
            Form91.Form91Instance.D6PanelBackColorNumericUpDown3Value = D6Panel.BackColor.B;
            // The back colours of the six roll buttons are sent in the same three-part form.
            Form91.Form91Instance.D1RollButtonBackColorNumericUpDown1Value = D1RollButton.BackColor.R;
            Form91.Form91Instance.D1RollButtonBackColorNumericUpDown2Value = D1RollButton.BackColor.G;
            Form91.Form91Instance.D1RollButtonBackColorNumericUpDown3Value = D1RollButton.BackColor.B;
            Form91.Form91Instance.D2RollButtonBackColorNumericUpDown1Value = D2RollButton.BackColor.R;
            Form91.Form91Instance.D2RollButtonBackColorNumericUpDown2Value = D2RollButton.BackColor.G;
            Form91.Form91Instance.D2RollButtonBackColorNumericUpDown3Value = D2RollButton.BackColor.B;
            Form91.Form91Instance.D3RollButtonBackColorNumericUpDown1Value = D3RollButton.BackColor.R;
            Form91.Form91Instance.D3RollButtonBackColorNumericUpDown2Value = D3RollButton.BackColor.G;
            Form91.Form91Instance.D3RollButtonBackColorNumericUpDown3Value = D3RollButton.BackColor.B;
            Form91.Form91Instance.D4RollButtonBackColorNumericUpDown1Value = D4RollButton.BackColor.R;
            Form91.Form91Instance.D4RollButtonBackColorNumericUpDown2Value = D4RollButton.BackColor.G;
            Form91.Form91Instance.D4RollButtonBackColorNumericUpDown3Value = D4RollButton.BackColor.B;
            Form91.Form91Instance.D5RollButtonBackColorNumericUpDown1Value = D5RollButton.BackColor.R;
            Form91.Form91Instance.D5RollButtonBackColorNumericUpDown2Value = D5RollButton.BackColor.G;
            Form91.Form91Instance.D5RollButtonBackColorNumericUpDown3Value = D5RollButton.BackColor.B;
            Form91.Form91Instance.D6RollButtonBackColorNumericUpDown1Value = D6RollButton.BackColor.R;
            Form91.Form91Instance.D6RollButtonBackColorNumericUpDown2Value = D6RollButton.BackColor.G;
            Form91.Form91Instance.D6RollButtonBackColorNumericUpDown3Value = D6RollButton.BackColor.B;
            // The fore colours of the six roll buttons complete the colour set, giving nineteen
            // colours and fifty-seven numbers in total.
            Form91.Form91Instance.D1RollButtonForeColorNumericUpDown1Value = D1RollButton.ForeColor.R;
            Form91.Form91Instance.D1RollButtonForeColorNumericUpDown2Value = D1RollButton.ForeColor.G;
            Form91.Form91Instance.D1RollButtonForeColorNumericUpDown3Value = D1RollButton.ForeColor.B;
            Form91.Form91Instance.D2RollButtonForeColorNumericUpDown1Value = D2RollButton.ForeColor.R;
            Form91.Form91Instance.D2RollButtonForeColorNumericUpDown2Value = D2RollButton.ForeColor.G;
            Form91.Form91Instance.D2RollButtonForeColorNumericUpDown3Value = D2RollButton.ForeColor.B;
            Form91.Form91Instance.D3RollButtonForeColorNumericUpDown1Value = D3RollButton.ForeColor.R;
            Form91.Form91Instance.D3RollButtonForeColorNumericUpDown2Value = D3RollButton.ForeColor.G;
            Form91.Form91Instance.D3RollButtonForeColorNumericUpDown3Value = D3RollButton.ForeColor.B;
            Form91.Form91Instance.D4RollButtonForeColorNumericUpDown1Value = D4RollButton.ForeColor.R;
            Form91.Form91Instance.D4RollButtonForeColorNumericUpDown2Value = D4RollButton.ForeColor.G;
            Form91.Form91Instance.D4RollButtonForeColorNumericUpDown3Value = D4RollButton.ForeColor.B;
            Form91.Form91Instance.D5RollButtonForeColorNumericUpDown1Value = D5RollButton.ForeColor.R;
            Form91.Form91Instance.D5RollButtonForeColorNumericUpDown2Value = D5RollButton.ForeColor.G;
            Form91.Form91Instance.D5RollButtonForeColorNumericUpDown3Value = D5RollButton.ForeColor.B;
            Form91.Form91Instance.D6RollButtonForeColorNumericUpDown1Value = D6RollButton.ForeColor.R;
            Form91.Form91Instance.D6RollButtonForeColorNumericUpDown2Value = D6RollButton.ForeColor.G;
            Form91.Form91Instance.D6RollButtonForeColorNumericUpDown3Value = D6RollButton.ForeColor.B;

            // ShowDialog blocks until the dialog closes, with this form as its owner. The dialog's
            // DialogResult property is then read; it holds the same value ShowDialog returns.
            GearDialog.ShowDialog(this);
            if (GearDialog.DialogResult == DialogResult.OK)
            {
                // ControlFormat2 runs only when the dialog closed with OK; any other result,
                // including closing it from its title bar, skips the call.
                ControlFormat2();
            }
            // A form shown with ShowDialog is not disposed when it closes, so Dispose is called
            // here after the result has been read. Form91Instance still refers to this object
            // afterwards.
            GearDialog.Dispose();
        }

        /// <summary>
        /// FormQ is opened modelessly: nothing is passed to it, Show returns at once, and each
        /// click creates another FormQ window.
        /// </summary>
        private void QButton_Click(object sender, EventArgs e)
        {
            FormQ FormQDialog = new FormQ();
            // A form opened with Show is disposed by WinForms when it closes, so no Dispose call
            // follows here.
            FormQDialog.Show();
        }
    }
}
