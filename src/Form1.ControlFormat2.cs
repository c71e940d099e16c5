/*
 * Applies the dice window's look, sounds and global hotkeys from one of two sources, chosen by the
 * shared flag _Starting_. On the first call, _Starting_ is true and every value is pulled by
 * regular expressions out of the tab-separated key–value text in __FormClosingAllText_. On later
 * calls, the previous hotkeys and sound players are released first, and the values are copied from
 * the properties of Form91.Form91Instance. Both paths then meet in the same layout arithmetic,
 * sound file check and hotkey registration. The method ends by clearing _Starting_, so only the
 * first call reads the text and each later call unregisters before it registers again.
 */
namespace Dice
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets button colours, panel colours, roll button heights, result label positions, panel
        /// heights and window size limits, then registers up to six hotkeys whose ids are
        /// HOTKEY_ID_D1Roll to HOTKEY_ID_D6Roll. It returns nothing; all results land in controls
        /// and in the form's underscore fields, which other code can read after this call. A
        /// missing or malformed key in the text during the first call throws out of the method
        /// before the hotkey section is reached, because the colour and number parsing above it
        /// sits outside any try block.
        /// </summary>
        public void ControlFormat2()
        {
            // This block runs only on a repeat call. It clears what the previous call set up, so
            // the code below starts from a blank state whichever source it reads.
            if (!_Starting_)
            {
                // Each id is freed from this window before the hotkey section registers it again
                // with possibly different keys. Without this step the old key combinations would
                // stay bound to the same ids.
                UnregisterHotKey(this.Handle, HOTKEY_ID_D1Roll); UnregisterHotKey(this.Handle, HOTKEY_ID_D2Roll); UnregisterHotKey(this.Handle, HOTKEY_ID_D3Roll); UnregisterHotKey(this.Handle, HOTKEY_ID_D4Roll); UnregisterHotKey(this.Handle, HOTKEY_ID_D5Roll); UnregisterHotKey(this.Handle, HOTKEY_ID_D6Roll);
                // The modifier flags below are only ever set to true later, never back to false.
                // This reset is therefore what turns off a modifier the user has unchecked since
                // the last call.
                _HotKey01EnableCheckBoxChecked_ = false; _HotKey02EnableCheckBoxChecked_ = false; _HotKey03EnableCheckBoxChecked_ = false; _HotKey04EnableCheckBoxChecked_ = false; _HotKey05EnableCheckBoxChecked_ = false; _HotKey06EnableCheckBoxChecked_ = false;
                _HotKey01ShiftCheckBoxChecked_ = false; _HotKey02ShiftCheckBoxChecked_ = false; _HotKey03ShiftCheckBoxChecked_ = false; _HotKey04ShiftCheckBoxChecked_ = false; _HotKey05ShiftCheckBoxChecked_ = false; _HotKey06ShiftCheckBoxChecked_ = false;
                _HotKey01CtrlCheckBoxChecked_ = false; _HotKey02CtrlCheckBoxChecked_ = false; _HotKey03CtrlCheckBoxChecked_ = false; _HotKey04CtrlCheckBoxChecked_ = false; _HotKey05CtrlCheckBoxChecked_ = false; _HotKey06CtrlCheckBoxChecked_ = false;
                _HotKey01AltCheckBoxChecked_ = false; _HotKey02AltCheckBoxChecked_ = false; _HotKey03AltCheckBoxChecked_ = false; _HotKey04AltCheckBoxChecked_ = false; _HotKey05AltCheckBoxChecked_ = false; _HotKey06AltCheckBoxChecked_ = false;
                _HotKey01WinCheckBoxChecked_ = false; _HotKey02WinCheckBoxChecked_ = false; _HotKey03WinCheckBoxChecked_ = false; _HotKey04WinCheckBoxChecked_ = false; _HotKey05WinCheckBoxChecked_ = false; _HotKey06WinCheckBoxChecked_ = false;
                // An empty key text is the value that the later test uses to skip registration, so
                // a hotkey with no key stays unregistered.
                _HotKey01TextBoxText_ = ""; _HotKey02TextBoxText_ = ""; _HotKey03TextBoxText_ = ""; _HotKey04TextBoxText_ = ""; _HotKey05TextBoxText_ = ""; _HotKey06TextBoxText_ = "";
                //Sound
                try
                {
                    // The players from the previous call are disposed before new ones are made
                    // below. Any exception here, for example from a player that was never created,
                    // is swallowed by the empty catch, so both Dispose calls are attempted inside
                    // one try and a failure on the first skips the second.
                    soundplayerRollSound.Dispose();
                    soundplayerCopySound.Dispose();
                }
                catch { }
            }
            // First-call path. The three sound settings come from the key–value text, where each
            // setting sits on its own line as optional leading tabs, the key, one or more tabs,
            // the value, and an optional tab-led // comment.
            if (_Starting_)
            {
                // The line must start with tabs then exactly "Sound", so the RollSound and
                // CopySound lines do not match. For "\tSound\tTrue\t// on" the value is "True" and
                // Convert.ToBoolean gives true. The value may be empty, and an empty or absent
                // match yields "", which Convert.ToBoolean rejects with a FormatException that is
                // not caught here.
                _Sound_ = System.Convert.ToBoolean(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*Sound\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // Without the Multiline option, "(^|\n)" stands in for a line start. The lazy
                // one-or-more value ends at the first tab, CR, LF or end of text, so a path may
                // contain spaces but not tabs. For "RollSound\tC:\snd\roll.wav\t// x" the value is
                // "C:\snd\roll.wav". No match leaves an empty string.
                __RollSound_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=(^|\n)\t*RollSound\t+)[^\t\r\n]+?(?=(\t+//|\t|\r|\n|$))").Value;
                // Same pattern as RollSound, keyed on "CopySound". The path that results goes
                // through the same existence check below.
                __CopySound_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=(^|\n)\t*CopySound\t+)[^\t\r\n]+?(?=(\t+//|\t|\r|\n|$))").Value;
            }
            else
            {
                // Repeat-call path. The sound switch and both paths are copied straight from
                // Form91.Form91Instance, so whatever that form currently holds is what gets
                // applied.
                _Sound_ = Dice.Form91.Form91Instance.SoundCheckBoxChecked;
                __RollSound_ = Dice.Form91.Form91Instance.RollSoundTextBoxText;
                __CopySound_ = Dice.Form91.Form91Instance.CopySoundTextBoxText;
            }
            // The check runs on both paths and does not depend on _Sound_. An empty path fails
            // File.Exists, so an unset sound also raises the message box.
            if (System.IO.File.Exists(__RollSound_))
            {
                // A new player is built on the path. If the constructor throws, the same message
                // is shown and the field is not reassigned.
                try { soundplayerRollSound = new System.Media.SoundPlayer(__RollSound_); }
                catch { System.Windows.Forms.MessageBox.Show("Cannot open the file\r\n\r\nRollSound"); }
            }
            else { System.Windows.Forms.MessageBox.Show("Cannot open the file\r\n\r\nRollSound"); }
            // Same handling for the copy sound. Its message names CopySound, so the user can tell
            // which of the two paths failed.
            if (System.IO.File.Exists(__CopySound_))
            {
                try { soundplayerCopySound = new System.Media.SoundPlayer(__CopySound_); }
                catch { System.Windows.Forms.MessageBox.Show("Cannot open the file\r\n\r\nCopySound"); }
            }
            else { System.Windows.Forms.MessageBox.Show("Cannot open the file\r\n\r\nCopySound"); }
            // First-call path for sizes and colours. Every value here goes through Convert.ToInt32
            // on a regex match. A missing key gives "", which throws a FormatException that
            // nothing in this method catches.
            if (_Starting_)
            {
                // Only D1's button height is read. The other five buttons copy it after this
                // if/else. " *" after the tabs allows spaces before the number, for example
                // "RollButtonHeight\t 40" gives 40.
                this.D1RollButton.Height = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*RollButtonHeight\t+ *)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // __Rolls_ decides below how many result rows each panel shows. Only the values 1
                // to 6 change a panel's height.
                __Rolls_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*Rolls\t+ *)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                //D1
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D1RollButtonBackColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // Colours are stored as "r, g, b". This lookbehind skips the key and the first
                // number, and the separators may hold spaces but not tabs, because " *, *" admits
                // only spaces. The line above took the first number as the digits just before the
                // first comma.
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D1RollButtonBackColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // The third number is the one followed by optional spaces or tabs and then a
                // tab-led comment, a line break or the end. For "D1RollButtonBackColor\t30, 60,
                // 90" the three reads give 30, 60 and 90.
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D1RollButtonBackColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // Color.FromArgb throws ArgumentException if any channel is outside 0–255. The
                // regexes accept any run of digits, so an out-of-range number in the text stops
                // the method here.
                this.D1RollButton.BackColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                // _1_, _2_ and _3_ are shared scratch fields that are overwritten for each colour.
                // Only the most recent triple survives to the brightness test below.
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D1RollButtonForeColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D1RollButtonForeColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D1RollButtonForeColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D1RollButton.ForeColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                // The panel colour is read last for each die, so _1_, _2_ and _3_ still hold its
                // channels when the brightness test runs.
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D1PanelBackColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D1PanelBackColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D1PanelBackColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // D1Panel takes the colour parsed just above. The next line then reads the same
                // three channels to pick the label colour.
                this.D1Panel.BackColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                // If the channel sum is below 384, which is an average under 128 per channel, the
                // label is made white to stay readable. For example 30+60+90=180 turns it white,
                // while 200+200+200=600 leaves it unchanged. This only ever sets white and never
                // changes the label back.
                if (_1_ + _2_ + _3_ < 384) { this.D1LengthLabel.ForeColor = System.Drawing.Color.White; }
                //D2
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D2RollButtonBackColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // D2 repeats D1's sequence with its own keys: button back colour, button fore
                // colour, then panel colour followed by the brightness test.
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D2RollButtonBackColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D2RollButtonBackColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D2RollButton.BackColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D2RollButtonForeColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D2RollButtonForeColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D2RollButtonForeColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D2RollButton.ForeColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D2PanelBackColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D2PanelBackColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D2PanelBackColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D2Panel.BackColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                // Same dark-background rule as D1, applied to D2's label and driven by D2's panel
                // channels.
                if (_1_ + _2_ + _3_ < 384) { this.D2LengthLabel.ForeColor = System.Drawing.Color.White; }
                //D3
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D3RollButtonBackColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // In this block only D3's button colours are read. D3Panel and D3LengthLabel keep
                // their current colours on this path.
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D3RollButtonBackColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D3RollButtonBackColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D3RollButton.BackColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D3RollButtonForeColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D3RollButtonForeColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D3RollButtonForeColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // After this line _1_ to _3_ hold D3's fore colour. D3 does not run a brightness
                // test.
                this.D3RollButton.ForeColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                //D4
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D4RollButtonBackColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // D4 follows the full D1 sequence with keys prefixed "D4".
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D4RollButtonBackColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D4RollButtonBackColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D4RollButton.BackColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D4RollButtonForeColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D4RollButtonForeColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D4RollButtonForeColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D4RollButton.ForeColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D4PanelBackColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D4PanelBackColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D4PanelBackColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D4Panel.BackColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                // Same dark-background rule as D1, applied to D4's label.
                if (_1_ + _2_ + _3_ < 384) { this.D4LengthLabel.ForeColor = System.Drawing.Color.White; }
                //D5
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D5RollButtonBackColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // D5 follows the full D1 sequence with keys prefixed "D5".
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D5RollButtonBackColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D5RollButtonBackColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D5RollButton.BackColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D5RollButtonForeColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D5RollButtonForeColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D5RollButtonForeColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D5RollButton.ForeColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D5PanelBackColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D5PanelBackColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D5PanelBackColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D5Panel.BackColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                // Same dark-background rule as D1, applied to D5's label.
                if (_1_ + _2_ + _3_ < 384) { this.D5LengthLabel.ForeColor = System.Drawing.Color.White; }
                //D6
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D6RollButtonBackColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // D6 follows the full D1 sequence with keys prefixed "D6".
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D6RollButtonBackColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D6RollButtonBackColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D6RollButton.BackColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D6RollButtonForeColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D6RollButtonForeColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D6RollButtonForeColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D6RollButton.ForeColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D6PanelBackColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D6PanelBackColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*D6PanelBackColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                this.D6Panel.BackColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                // Same dark-background rule as D1, applied to D6's label.
                if (_1_ + _2_ + _3_ < 384) { this.D6LengthLabel.ForeColor = System.Drawing.Color.White; }
                //BackColor
                _1_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*Form1BackColor\t+ *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // The form's own background uses the same three-number "r, g, b" format under the
                // key Form1BackColor.
                _2_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*Form1BackColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                _3_ = System.Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*Form1BackColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                // Sets the window background. The channels stay in _1_ to _3_ for the next test.
                this.BackColor = System.Drawing.Color.FromArgb(_1_, _2_, _3_);
                // Same sum-below-384 rule as the panels, here lighting TopCheckBox's text when the
                // window background is dark.
                if (_1_ + _2_ + _3_ < 384) { this.TopCheckBox.ForeColor = System.Drawing.Color.White; }
            }
            else
            {
                // Repeat-call path. The NumericUpDown values are converted to int by
                // Convert.ToInt32, which rounds a fractional value to the nearest integer, with
                // ties going to the even one. As on the first call, only D1's height is taken; the
                // others copy it below.
                this.D1RollButton.Height = System.Convert.ToInt32(Dice.Form91.Form91Instance.RollButtonHeightNumericUpDownValue);
                // Read from the same form, so a changed roll count takes effect in the panel
                // heights below.
                __Rolls_ = System.Convert.ToInt32(Dice.Form91.Form91Instance.RollsNumericUpDownValue);
                // Each colour is built straight from three separate values, with no regex parsing.
                // Color.FromArgb still throws if a value falls outside 0–255.
                this.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.Form1BackColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.Form1BackColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.Form1BackColorNumericUpDown3Value));
                // On this path D1Panel and the other panels change colour, but label colours
                // already set by the sum rule on the first call are left as they are.
                this.D1Panel.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D1PanelBackColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D1PanelBackColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D1PanelBackColorNumericUpDown3Value));
                this.D1RollButton.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D1RollButtonBackColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D1RollButtonBackColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D1RollButtonBackColorNumericUpDown3Value));
                this.D1RollButton.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D1RollButtonForeColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D1RollButtonForeColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D1RollButtonForeColorNumericUpDown3Value));
                this.D2Panel.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D2PanelBackColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D2PanelBackColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D2PanelBackColorNumericUpDown3Value));
                this.D2RollButton.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D2RollButtonBackColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D2RollButtonBackColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D2RollButtonBackColorNumericUpDown3Value));
                this.D2RollButton.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D2RollButtonForeColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D2RollButtonForeColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D2RollButtonForeColorNumericUpDown3Value));
                // Unlike the first-call path, this path also sets D3Panel's colour.
                this.D3Panel.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D3PanelBackColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D3PanelBackColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D3PanelBackColorNumericUpDown3Value));
                this.D3RollButton.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D3RollButtonBackColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D3RollButtonBackColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D3RollButtonBackColorNumericUpDown3Value));
                this.D3RollButton.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D3RollButtonForeColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D3RollButtonForeColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D3RollButtonForeColorNumericUpDown3Value));
                this.D4Panel.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D4PanelBackColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D4PanelBackColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D4PanelBackColorNumericUpDown3Value));
                this.D4RollButton.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D4RollButtonBackColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D4RollButtonBackColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D4RollButtonBackColorNumericUpDown3Value));
                this.D4RollButton.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D4RollButtonForeColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D4RollButtonForeColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D4RollButtonForeColorNumericUpDown3Value));
                this.D5Panel.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D5PanelBackColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D5PanelBackColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D5PanelBackColorNumericUpDown3Value));
                this.D5RollButton.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D5RollButtonBackColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D5RollButtonBackColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D5RollButtonBackColorNumericUpDown3Value));
                this.D5RollButton.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D5RollButtonForeColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D5RollButtonForeColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D5RollButtonForeColorNumericUpDown3Value));
                this.D6Panel.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D6PanelBackColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D6PanelBackColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D6PanelBackColorNumericUpDown3Value));
                this.D6RollButton.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D6RollButtonBackColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D6RollButtonBackColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D6RollButtonBackColorNumericUpDown3Value));
                // This is the last colour assignment. Everything after the if/else runs on both
                // paths.
                this.D6RollButton.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Dice.Form91.Form91Instance.D6RollButtonForeColorNumericUpDown1Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D6RollButtonForeColorNumericUpDown2Value), System.Convert.ToInt32(Dice.Form91.Form91Instance.D6RollButtonForeColorNumericUpDown3Value));
            }
            // All six roll buttons take D1's height, so the label positions and panel heights
            // below change in step across every die.
            this.D2RollButton.Height = D1RollButton.Height;
            this.D3RollButton.Height = D1RollButton.Height;
            this.D4RollButton.Height = D1RollButton.Height;
            this.D5RollButton.Height = D1RollButton.Height;
            this.D6RollButton.Height = D1RollButton.Height;
            // The first result row sits 6 pixels below the bottom of the button. Example: Top 3
            // and Height 40 put it at 49.
            this.D1ResultLabel1.Top = this.D1RollButton.Top + this.D1RollButton.Height + 6;
            // Rows are spaced 28 pixels apart. Continuing the example, the rows land at 49, 77,
            // 105, 133, 161 and 189. All six rows are positioned even when __Rolls_ shows fewer.
            this.D1ResultLabel2.Top = this.D1ResultLabel1.Top + 28;
            this.D1ResultLabel3.Top = this.D1ResultLabel2.Top + 28;
            this.D1ResultLabel4.Top = this.D1ResultLabel3.Top + 28;
            this.D1ResultLabel5.Top = this.D1ResultLabel4.Top + 28;
            this.D1ResultLabel6.Top = this.D1ResultLabel5.Top + 28;
            // Each total label is lined up on the same row as its result label.
            this.D1TotalLabel1.Top = this.D1ResultLabel1.Top; this.D1TotalLabel2.Top = this.D1ResultLabel2.Top; this.D1TotalLabel3.Top = this.D1ResultLabel3.Top; this.D1TotalLabel4.Top = this.D1ResultLabel4.Top; this.D1TotalLabel5.Top = this.D1ResultLabel5.Top; this.D1TotalLabel6.Top = this.D1ResultLabel6.Top;
            // The panel ends 30 pixels below the top of the last row shown. With the example rows
            // and __Rolls_ = 4, the height is 133+30 = 163. Any value outside 1–6 matches no case,
            // and the panel height stays unchanged.
            switch (__Rolls_)
            {
                // One roll: the panel ends just under the first row, which hides the other rows if
                // the panel clips its children.
                case 1: this.D1Panel.Height = this.D1ResultLabel1.Top + 30; break;
                case 2: this.D1Panel.Height = this.D1ResultLabel2.Top + 30; break;
                case 3: this.D1Panel.Height = this.D1ResultLabel3.Top + 30; break;
                case 4: this.D1Panel.Height = this.D1ResultLabel4.Top + 30; break;
                case 5: this.D1Panel.Height = this.D1ResultLabel5.Top + 30; break;
                case 6: this.D1Panel.Height = this.D1ResultLabel6.Top + 30; break;
            }
            // D2 repeats the same layout, measured from D2's own button top.
            this.D2ResultLabel1.Top = this.D2RollButton.Top + this.D2RollButton.Height + 6;
            this.D2ResultLabel2.Top = this.D2ResultLabel1.Top + 28;
            this.D2ResultLabel3.Top = this.D2ResultLabel2.Top + 28;
            this.D2ResultLabel4.Top = this.D2ResultLabel3.Top + 28;
            this.D2ResultLabel5.Top = this.D2ResultLabel4.Top + 28;
            this.D2ResultLabel6.Top = this.D2ResultLabel5.Top + 28;
            this.D2TotalLabel1.Top = this.D2ResultLabel1.Top; this.D2TotalLabel2.Top = this.D2ResultLabel2.Top; this.D2TotalLabel3.Top = this.D2ResultLabel3.Top; this.D2TotalLabel4.Top = this.D2ResultLabel4.Top; this.D2TotalLabel5.Top = this.D2ResultLabel5.Top; this.D2TotalLabel6.Top = this.D2ResultLabel6.Top;
            // Same roll-count rule as D1, applied to D2Panel.
            switch (__Rolls_)
            {
                case 1: this.D2Panel.Height = this.D2ResultLabel1.Top + 30; break;
                case 2: this.D2Panel.Height = this.D2ResultLabel2.Top + 30; break;
                case 3: this.D2Panel.Height = this.D2ResultLabel3.Top + 30; break;
                case 4: this.D2Panel.Height = this.D2ResultLabel4.Top + 30; break;
                case 5: this.D2Panel.Height = this.D2ResultLabel5.Top + 30; break;
                case 6: this.D2Panel.Height = this.D2ResultLabel6.Top + 30; break;
            }
            // D3 repeats the same layout, measured from D3's own button top.
            this.D3ResultLabel1.Top = this.D3RollButton.Top + this.D3RollButton.Height + 6;
            this.D3ResultLabel2.Top = this.D3ResultLabel1.Top + 28;
            this.D3ResultLabel3.Top = this.D3ResultLabel2.Top + 28;
            this.D3ResultLabel4.Top = this.D3ResultLabel3.Top + 28;
            this.D3ResultLabel5.Top = this.D3ResultLabel4.Top + 28;
            this.D3ResultLabel6.Top = this.D3ResultLabel5.Top + 28;
            this.D3TotalLabel1.Top = this.D3ResultLabel1.Top; this.D3TotalLabel2.Top = this.D3ResultLabel2.Top; this.D3TotalLabel3.Top = this.D3ResultLabel3.Top; this.D3TotalLabel4.Top = this.D3ResultLabel4.Top; this.D3TotalLabel5.Top = this.D3ResultLabel5.Top; this.D3TotalLabel6.Top = this.D3ResultLabel6.Top;
            switch (__Rolls_)
            {
                case 1: this.D3Panel.Height = this.D3ResultLabel1.Top + 30; break;
                case 2: this.D3Panel.Height = this.D3ResultLabel2.Top + 30; break;
                case 3: this.D3Panel.Height = this.D3ResultLabel3.Top + 30; break;
                case 4: this.D3Panel.Height = this.D3ResultLabel4.Top + 30; break;
                case 5: this.D3Panel.Height = this.D3ResultLabel5.Top + 30; break;
                case 6: this.D3Panel.Height = this.D3ResultLabel6.Top + 30; break;
            }
            // D4 repeats the same layout, measured from D4's own button top.
            this.D4ResultLabel1.Top = this.D4RollButton.Top + this.D4RollButton.Height + 6;
            this.D4ResultLabel2.Top = this.D4ResultLabel1.Top + 28;
            this.D4ResultLabel3.Top = this.D4ResultLabel2.Top + 28;
            this.D4ResultLabel4.Top = this.D4ResultLabel3.Top + 28;
            this.D4ResultLabel5.Top = this.D4ResultLabel4.Top + 28;
            this.D4ResultLabel6.Top = this.D4ResultLabel5.Top + 28;
            this.D4TotalLabel1.Top = this.D4ResultLabel1.Top; this.D4TotalLabel2.Top = this.D4ResultLabel2.Top; this.D4TotalLabel3.Top = this.D4ResultLabel3.Top; this.D4TotalLabel4.Top = this.D4ResultLabel4.Top; this.D4TotalLabel5.Top = this.D4ResultLabel5.Top; this.D4TotalLabel6.Top = this.D4ResultLabel6.Top;
            switch (__Rolls_)
            {
                case 1: this.D4Panel.Height = this.D4ResultLabel1.Top + 30; break;
                case 2: this.D4Panel.Height = this.D4ResultLabel2.Top + 30; break;
                case 3: this.D4Panel.Height = this.D4ResultLabel3.Top + 30; break;
                case 4: this.D4Panel.Height = this.D4ResultLabel4.Top + 30; break;
                case 5: this.D4Panel.Height = this.D4ResultLabel5.Top + 30; break;
                case 6: this.D4Panel.Height = this.D4ResultLabel6.Top + 30; break;
            }
            // D5 repeats the same layout, measured from D5's own button top.
            this.D5ResultLabel1.Top = this.D5RollButton.Top + this.D5RollButton.Height + 6;
            this.D5ResultLabel2.Top = this.D5ResultLabel1.Top + 28;
            this.D5ResultLabel3.Top = this.D5ResultLabel2.Top + 28;
            this.D5ResultLabel4.Top = this.D5ResultLabel3.Top + 28;
            this.D5ResultLabel5.Top = this.D5ResultLabel4.Top + 28;
            this.D5ResultLabel6.Top = this.D5ResultLabel5.Top + 28;
            this.D5TotalLabel1.Top = this.D5ResultLabel1.Top; this.D5TotalLabel2.Top = this.D5ResultLabel2.Top; this.D5TotalLabel3.Top = this.D5ResultLabel3.Top; this.D5TotalLabel4.Top = this.D5ResultLabel4.Top; this.D5TotalLabel5.Top = this.D5ResultLabel5.Top; this.D5TotalLabel6.Top = this.D5ResultLabel6.Top;
            switch (__Rolls_)
            {
                case 1: this.D5Panel.Height = this.D5ResultLabel1.Top + 30; break;
                case 2: this.D5Panel.Height = this.D5ResultLabel2.Top + 30; break;
                case 3: this.D5Panel.Height = this.D5ResultLabel3.Top + 30; break;
                case 4: this.D5Panel.Height = this.D5ResultLabel4.Top + 30; break;
                case 5: this.D5Panel.Height = this.D5ResultLabel5.Top + 30; break;
                case 6: this.D5Panel.Height = this.D5ResultLabel6.Top + 30; break;
            }
            // D6 repeats the same layout, measured from D6's own button top.
            this.D6ResultLabel1.Top = this.D6RollButton.Top + this.D6RollButton.Height + 6;
            this.D6ResultLabel2.Top = this.D6ResultLabel1.Top + 28;
            this.D6ResultLabel3.Top = this.D6ResultLabel2.Top + 28;
            this.D6ResultLabel4.Top = this.D6ResultLabel3.Top + 28;
            this.D6ResultLabel5.Top = this.D6ResultLabel4.Top + 28;
            this.D6ResultLabel6.Top = this.D6ResultLabel5.Top + 28;
            this.D6TotalLabel1.Top = this.D6ResultLabel1.Top; this.D6TotalLabel2.Top = this.D6ResultLabel2.Top; this.D6TotalLabel3.Top = this.D6ResultLabel3.Top; this.D6TotalLabel4.Top = this.D6ResultLabel4.Top; this.D6TotalLabel5.Top = this.D6ResultLabel5.Top; this.D6TotalLabel6.Top = this.D6ResultLabel6.Top;
            switch (__Rolls_)
            {
                case 1: this.D6Panel.Height = this.D6ResultLabel1.Top + 30; break;
                case 2: this.D6Panel.Height = this.D6ResultLabel2.Top + 30; break;
                case 3: this.D6Panel.Height = this.D6ResultLabel3.Top + 30; break;
                case 4: this.D6Panel.Height = this.D6ResultLabel4.Top + 30; break;
                case 5: this.D6Panel.Height = this.D6ResultLabel5.Top + 30; break;
                case 6: this.D6Panel.Height = this.D6ResultLabel6.Top + 30; break;
            }
            // D5 and D6 are placed side by side in a second row, 11 pixels below the bottom of
            // D1's panel, counting from a top of 0. With a panel height of 163 their top is 174.
            // D1's height stands in for the height of the first row.
            this.D5Panel.Top = this.D1Panel.Height + 11; this.D6Panel.Top = this.D5Panel.Top;
            // The adding of (Width - ClientSize.Width) and (Height - ClientSize.Height) turns the
            // wanted client size into a window size that includes the border and title bar. The
            // minimum client area is 132 wide and one panel height plus 29 tall, for example
            // 163+29 = 192.
            this.MinimumSize = new System.Drawing.Size(132 + (this.Width - this.ClientSize.Width), this.D1Panel.Height + 29 + (this.Height - this.ClientSize.Height));
            // The maximum client area is 516 wide and two panel heights plus 35 tall, for example
            // 163+163+35 = 361, which leaves room for the second row placed above.
            this.MaximumSize = new System.Drawing.Size(516 + (this.Width - this.ClientSize.Width), this.D1Panel.Height + this.D1Panel.Height + 35 + (this.Height - this.ClientSize.Height));
            //HotKey
            try
            {
                // Each of the six hotkeys has its own try block, so a bad entry for one does not
                // stop the rest. In the text, a hotkey is one line: the key name, one tab, the
                // enable flag, a tab, the modifier letters, a tab, and the key name from the Keys
                // enumeration. For example "HotKey01\tTrue\tCS\tF5".
                if (_Starting_)
                {
                    // Exactly one tab must follow "HotKey01". The lazy value ends at the next tab,
                    // so "True" is read from the example. An empty field makes Convert.ToBoolean
                    // throw, which sends control to this block's catch.
                    _HotKey01EnableCheckBoxChecked_ = System.Convert.ToBoolean(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey01\t)[^\t]*?(?=\t)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                    // The second field holds modifier letters in any order, for example "CS". Each
                    // letter is looked for anywhere in the field, and other characters are
                    // ignored.
                    _st1_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey01\t[^\t]*?\t)[^\t]*?(?=\t)", System.Text.RegularExpressions.RegexOptions.Multiline).Value;
                    // _2_ is reset because it still holds the last colour channel. From here it
                    // builds a modifier bit mask.
                    _2_ = 0;
                    // Alt adds 1, Ctrl 2, Shift 4 and Win 8. These match the modifier flag values
                    // of the Win32 RegisterHotKey call. "CS" gives 2+4 = 6, and all four letters
                    // give 15.
                    if (_st1_.IndexOf("A") > -1) { _HotKey01AltCheckBoxChecked_ = true; _2_ += 1; }
                    // Ctrl adds bit 2 to the mask and sets the Ctrl flag field.
                    if (_st1_.IndexOf("C") > -1) { _HotKey01CtrlCheckBoxChecked_ = true; _2_ += 2; }
                    // Shift adds bit 4 to the mask and sets the Shift flag field.
                    if (_st1_.IndexOf("S") > -1) { _HotKey01ShiftCheckBoxChecked_ = true; _2_ += 4; }
                    // Win adds bit 8, the highest bit, so the mask never exceeds 15 and the switch
                    // below covers every value it can take.
                    if (_st1_.IndexOf("W") > -1) { _HotKey01WinCheckBoxChecked_ = true; _2_ += 8; }
                    // The key name runs from after the third tab to the end of the line, stopping
                    // before a CR, so a line ending in "\r\n" gives "F5" and not "F5\r".
                    _HotKey01TextBoxText_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey01\t[^\t]*?\t[^\t]*?\t)[^\t]*?(?=(\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value;
                }
                else
                {
                    // Repeat-call path: the same enable flag, modifier bits and key text, read
                    // from Form91.Form91Instance's checkbox and text values.
                    _HotKey01EnableCheckBoxChecked_ = Dice.Form91.Form91Instance.HotKey01EnableCheckBoxChecked;
                    // The mask is rebuilt from zero on this path too, since _2_ may still hold a
                    // colour channel.
                    _2_ = 0;
                    if (Dice.Form91.Form91Instance.HotKey01AltCheckBoxChecked) { _HotKey01AltCheckBoxChecked_ = true; _2_ += 1; }
                    if (Dice.Form91.Form91Instance.HotKey01CtrlCheckBoxChecked) { _HotKey01CtrlCheckBoxChecked_ = true; _2_ += 2; }
                    if (Dice.Form91.Form91Instance.HotKey01ShiftCheckBoxChecked) { _HotKey01ShiftCheckBoxChecked_ = true; _2_ += 4; }
                    if (Dice.Form91.Form91Instance.HotKey01WinCheckBoxChecked) { _HotKey01WinCheckBoxChecked_ = true; _2_ += 8; }
                    // The text is used as given. It must be a name from the Keys enumeration for
                    // the parse below to succeed.
                    _HotKey01TextBoxText_ = Dice.Form91.Form91Instance.HotKey01TextBoxText;
                }
                // Registration happens only when the hotkey is enabled and has a key name.
                // Otherwise the id stays unregistered, as cleared at the top or never registered
                // on the first call. If Enum.Parse rejects the key text, or any step above throws,
                // the catch clears this hotkey's text, but modifier and enable flags already set
                // stay set.
                if (_HotKey01EnableCheckBoxChecked_ && _HotKey01TextBoxText_ != "")
                    switch (_2_)
                    {
                        // Each case passes its own number as the modifier argument, so the call
                        // made always equals RegisterHotKey with _2_ for every value from 0 to 15.
                        // Enum.Parse turns the name into the Keys value, for example "F5" into
                        // Keys.F5, and the cast gives its integer code.
                        case 0: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 0, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 1: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 1, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 2: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 2, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 3: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 3, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 4: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 4, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 5: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 5, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 6: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 6, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 7: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 7, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 8: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 8, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 9: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 9, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 10: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 10, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 11: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 11, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 12: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 12, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 13: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 13, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        case 14: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 14, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                        // Case 15 holds all four modifiers, Alt, Ctrl, Shift and Win, together.
                        case 15: RegisterHotKey(this.Handle, HOTKEY_ID_D1Roll, 15, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey01TextBoxText_)); break;
                    }
            }
            catch { _HotKey01TextBoxText_ = ""; }
            // Hotkey 2 repeats hotkey 1's steps, with keys "HotKey02", its own fields, and the id
            // HOTKEY_ID_D2Roll.
            try
            {
                if (_Starting_)
                {
                    // Same field layout as HotKey01: enable flag, modifier letters, key name,
                    // separated by single tabs.
                    _HotKey02EnableCheckBoxChecked_ = System.Convert.ToBoolean(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey02\t)[^\t]*?(?=\t)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                    _st1_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey02\t[^\t]*?\t)[^\t]*?(?=\t)", System.Text.RegularExpressions.RegexOptions.Multiline).Value;
                    _2_ = 0;
                    if (_st1_.IndexOf("A") > -1) { _HotKey02AltCheckBoxChecked_ = true; _2_ += 1; }
                    if (_st1_.IndexOf("C") > -1) { _HotKey02CtrlCheckBoxChecked_ = true; _2_ += 2; }
                    if (_st1_.IndexOf("S") > -1) { _HotKey02ShiftCheckBoxChecked_ = true; _2_ += 4; }
                    if (_st1_.IndexOf("W") > -1) { _HotKey02WinCheckBoxChecked_ = true; _2_ += 8; }
                    _HotKey02TextBoxText_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey02\t[^\t]*?\t[^\t]*?\t)[^\t]*?(?=(\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value;
                }
                else
                {
                    _HotKey02EnableCheckBoxChecked_ = Dice.Form91.Form91Instance.HotKey02EnableCheckBoxChecked;
                    _2_ = 0;
                    if (Dice.Form91.Form91Instance.HotKey02AltCheckBoxChecked) { _HotKey02AltCheckBoxChecked_ = true; _2_ += 1; }
                    if (Dice.Form91.Form91Instance.HotKey02CtrlCheckBoxChecked) { _HotKey02CtrlCheckBoxChecked_ = true; _2_ += 2; }
                    if (Dice.Form91.Form91Instance.HotKey02ShiftCheckBoxChecked) { _HotKey02ShiftCheckBoxChecked_ = true; _2_ += 4; }
                    if (Dice.Form91.Form91Instance.HotKey02WinCheckBoxChecked) { _HotKey02WinCheckBoxChecked_ = true; _2_ += 8; }
                    _HotKey02TextBoxText_ = Dice.Form91.Form91Instance.HotKey02TextBoxText;
                }
                // The mask in _2_ was rebuilt for this hotkey, so hotkey 1's modifiers do not
                // carry over.
                if (_HotKey02EnableCheckBoxChecked_ && _HotKey02TextBoxText_ != "")
                    switch (_2_)
                    {
                        case 0: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 0, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 1: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 1, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 2: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 2, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 3: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 3, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 4: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 4, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 5: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 5, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 6: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 6, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 7: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 7, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 8: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 8, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 9: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 9, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 10: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 10, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 11: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 11, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 12: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 12, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 13: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 13, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 14: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 14, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                        case 15: RegisterHotKey(this.Handle, HOTKEY_ID_D2Roll, 15, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey02TextBoxText_)); break;
                    }
            }
            catch { _HotKey02TextBoxText_ = ""; }
            // Hotkey 3 repeats the same steps with keys "HotKey03" and the id HOTKEY_ID_D3Roll.
            try
            {
                if (_Starting_)
                {
                    _HotKey03EnableCheckBoxChecked_ = System.Convert.ToBoolean(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey03\t)[^\t]*?(?=\t)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                    _st1_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey03\t[^\t]*?\t)[^\t]*?(?=\t)", System.Text.RegularExpressions.RegexOptions.Multiline).Value;
                    _2_ = 0;
                    if (_st1_.IndexOf("A") > -1) { _HotKey03AltCheckBoxChecked_ = true; _2_ += 1; }
                    if (_st1_.IndexOf("C") > -1) { _HotKey03CtrlCheckBoxChecked_ = true; _2_ += 2; }
                    if (_st1_.IndexOf("S") > -1) { _HotKey03ShiftCheckBoxChecked_ = true; _2_ += 4; }
                    if (_st1_.IndexOf("W") > -1) { _HotKey03WinCheckBoxChecked_ = true; _2_ += 8; }
                    _HotKey03TextBoxText_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey03\t[^\t]*?\t[^\t]*?\t)[^\t]*?(?=(\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value;
                }
                else
                {
                    _HotKey03EnableCheckBoxChecked_ = Dice.Form91.Form91Instance.HotKey03EnableCheckBoxChecked;
                    _2_ = 0;
                    if (Dice.Form91.Form91Instance.HotKey03AltCheckBoxChecked) { _HotKey03AltCheckBoxChecked_ = true; _2_ += 1; }
                    if (Dice.Form91.Form91Instance.HotKey03CtrlCheckBoxChecked) { _HotKey03CtrlCheckBoxChecked_ = true; _2_ += 2; }
                    if (Dice.Form91.Form91Instance.HotKey03ShiftCheckBoxChecked) { _HotKey03ShiftCheckBoxChecked_ = true; _2_ += 4; }
                    if (Dice.Form91.Form91Instance.HotKey03WinCheckBoxChecked) { _HotKey03WinCheckBoxChecked_ = true; _2_ += 8; }
                    _HotKey03TextBoxText_ = Dice.Form91.Form91Instance.HotKey03TextBoxText;
                }
                // Registers only when enabled and named. A parse failure clears
                // _HotKey03TextBoxText_ in the catch.
                if (_HotKey03EnableCheckBoxChecked_ && _HotKey03TextBoxText_ != "")
                    switch (_2_)
                    {
                        case 0: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 0, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 1: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 1, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 2: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 2, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 3: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 3, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 4: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 4, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 5: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 5, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 6: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 6, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 7: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 7, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 8: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 8, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 9: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 9, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 10: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 10, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 11: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 11, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 12: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 12, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 13: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 13, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 14: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 14, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                        case 15: RegisterHotKey(this.Handle, HOTKEY_ID_D3Roll, 15, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey03TextBoxText_)); break;
                    }
            }
            catch { _HotKey03TextBoxText_ = ""; }
            // Hotkey 4 repeats the same steps with keys "HotKey04" and the id HOTKEY_ID_D4Roll.
            try
            {
                if (_Starting_)
                {
                    _HotKey04EnableCheckBoxChecked_ = System.Convert.ToBoolean(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey04\t)[^\t]*?(?=\t)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                    _st1_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey04\t[^\t]*?\t)[^\t]*?(?=\t)", System.Text.RegularExpressions.RegexOptions.Multiline).Value;
                    _2_ = 0;
                    if (_st1_.IndexOf("A") > -1) { _HotKey04AltCheckBoxChecked_ = true; _2_ += 1; }
                    if (_st1_.IndexOf("C") > -1) { _HotKey04CtrlCheckBoxChecked_ = true; _2_ += 2; }
                    if (_st1_.IndexOf("S") > -1) { _HotKey04ShiftCheckBoxChecked_ = true; _2_ += 4; }
                    if (_st1_.IndexOf("W") > -1) { _HotKey04WinCheckBoxChecked_ = true; _2_ += 8; }
                    _HotKey04TextBoxText_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey04\t[^\t]*?\t[^\t]*?\t)[^\t]*?(?=(\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value;
                }
                else
                {
                    _HotKey04EnableCheckBoxChecked_ = Dice.Form91.Form91Instance.HotKey04EnableCheckBoxChecked;
                    _2_ = 0;
                    if (Dice.Form91.Form91Instance.HotKey04AltCheckBoxChecked) { _HotKey04AltCheckBoxChecked_ = true; _2_ += 1; }
                    if (Dice.Form91.Form91Instance.HotKey04CtrlCheckBoxChecked) { _HotKey04CtrlCheckBoxChecked_ = true; _2_ += 2; }
                    if (Dice.Form91.Form91Instance.HotKey04ShiftCheckBoxChecked) { _HotKey04ShiftCheckBoxChecked_ = true; _2_ += 4; }
                    if (Dice.Form91.Form91Instance.HotKey04WinCheckBoxChecked) { _HotKey04WinCheckBoxChecked_ = true; _2_ += 8; }
                    _HotKey04TextBoxText_ = Dice.Form91.Form91Instance.HotKey04TextBoxText;
                }
                // Registers only when enabled and named. A parse failure clears
                // _HotKey04TextBoxText_ in the catch.
                if (_HotKey04EnableCheckBoxChecked_ && _HotKey04TextBoxText_ != "")
                    switch (_2_)
                    {
                        case 0: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 0, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 1: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 1, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 2: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 2, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 3: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 3, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 4: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 4, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 5: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 5, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 6: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 6, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 7: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 7, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 8: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 8, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 9: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 9, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 10: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 10, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 11: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 11, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 12: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 12, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 13: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 13, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 14: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 14, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                        case 15: RegisterHotKey(this.Handle, HOTKEY_ID_D4Roll, 15, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey04TextBoxText_)); break;
                    }
            }
            catch { _HotKey04TextBoxText_ = ""; }
            // Hotkey 5 repeats the same steps with keys "HotKey05" and the id HOTKEY_ID_D5Roll.
            try
            {
                if (_Starting_)
                {
                    _HotKey05EnableCheckBoxChecked_ = System.Convert.ToBoolean(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey05\t)[^\t]*?(?=\t)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                    _st1_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey05\t[^\t]*?\t)[^\t]*?(?=\t)", System.Text.RegularExpressions.RegexOptions.Multiline).Value;
                    _2_ = 0;
                    if (_st1_.IndexOf("A") > -1) { _HotKey05AltCheckBoxChecked_ = true; _2_ += 1; }
                    if (_st1_.IndexOf("C") > -1) { _HotKey05CtrlCheckBoxChecked_ = true; _2_ += 2; }
                    if (_st1_.IndexOf("S") > -1) { _HotKey05ShiftCheckBoxChecked_ = true; _2_ += 4; }
                    if (_st1_.IndexOf("W") > -1) { _HotKey05WinCheckBoxChecked_ = true; _2_ += 8; }
                    _HotKey05TextBoxText_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey05\t[^\t]*?\t[^\t]*?\t)[^\t]*?(?=(\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value;
                }
                else
                {
                    _HotKey05EnableCheckBoxChecked_ = Dice.Form91.Form91Instance.HotKey05EnableCheckBoxChecked;
                    _2_ = 0;
                    if (Dice.Form91.Form91Instance.HotKey05AltCheckBoxChecked) { _HotKey05AltCheckBoxChecked_ = true; _2_ += 1; }
                    if (Dice.Form91.Form91Instance.HotKey05CtrlCheckBoxChecked) { _HotKey05CtrlCheckBoxChecked_ = true; _2_ += 2; }
                    if (Dice.Form91.Form91Instance.HotKey05ShiftCheckBoxChecked) { _HotKey05ShiftCheckBoxChecked_ = true; _2_ += 4; }
                    if (Dice.Form91.Form91Instance.HotKey05WinCheckBoxChecked) { _HotKey05WinCheckBoxChecked_ = true; _2_ += 8; }
                    _HotKey05TextBoxText_ = Dice.Form91.Form91Instance.HotKey05TextBoxText;
                }
                // Registers only when enabled and named. A parse failure clears
                // _HotKey05TextBoxText_ in the catch.
                if (_HotKey05EnableCheckBoxChecked_ && _HotKey05TextBoxText_ != "")
                    switch (_2_)
                    {
                        case 0: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 0, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 1: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 1, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 2: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 2, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 3: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 3, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 4: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 4, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 5: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 5, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 6: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 6, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 7: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 7, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 8: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 8, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 9: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 9, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 10: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 10, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 11: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 11, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 12: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 12, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 13: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 13, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 14: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 14, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                        case 15: RegisterHotKey(this.Handle, HOTKEY_ID_D5Roll, 15, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey05TextBoxText_)); break;
                    }
            }
            catch { _HotKey05TextBoxText_ = ""; }
            // Hotkey 6 repeats the same steps with keys "HotKey06" and the id HOTKEY_ID_D6Roll.
            try
            {
                if (_Starting_)
                {
                    _HotKey06EnableCheckBoxChecked_ = System.Convert.ToBoolean(System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey06\t)[^\t]*?(?=\t)", System.Text.RegularExpressions.RegexOptions.Multiline).Value);
                    _st1_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey06\t[^\t]*?\t)[^\t]*?(?=\t)", System.Text.RegularExpressions.RegexOptions.Multiline).Value;
                    _2_ = 0;
                    if (_st1_.IndexOf("A") > -1) { _HotKey06AltCheckBoxChecked_ = true; _2_ += 1; }
                    if (_st1_.IndexOf("C") > -1) { _HotKey06CtrlCheckBoxChecked_ = true; _2_ += 2; }
                    if (_st1_.IndexOf("S") > -1) { _HotKey06ShiftCheckBoxChecked_ = true; _2_ += 4; }
                    if (_st1_.IndexOf("W") > -1) { _HotKey06WinCheckBoxChecked_ = true; _2_ += 8; }
                    _HotKey06TextBoxText_ = System.Text.RegularExpressions.Regex.Match(__FormClosingAllText_, "(?<=^\t*HotKey06\t[^\t]*?\t[^\t]*?\t)[^\t]*?(?=(\r|\n|$))", System.Text.RegularExpressions.RegexOptions.Multiline).Value;
                }
                else
                {
                    _HotKey06EnableCheckBoxChecked_ = Dice.Form91.Form91Instance.HotKey06EnableCheckBoxChecked;
                    _2_ = 0;
                    if (Dice.Form91.Form91Instance.HotKey06AltCheckBoxChecked) { _HotKey06AltCheckBoxChecked_ = true; _2_ += 1; }
                    if (Dice.Form91.Form91Instance.HotKey06CtrlCheckBoxChecked) { _HotKey06CtrlCheckBoxChecked_ = true; _2_ += 2; }
                    if (Dice.Form91.Form91Instance.HotKey06ShiftCheckBoxChecked) { _HotKey06ShiftCheckBoxChecked_ = true; _2_ += 4; }
                    if (Dice.Form91.Form91Instance.HotKey06WinCheckBoxChecked) { _HotKey06WinCheckBoxChecked_ = true; _2_ += 8; }
                    _HotKey06TextBoxText_ = Dice.Form91.Form91Instance.HotKey06TextBoxText;
                }
                // Registers only when enabled and named. A parse failure clears
                // _HotKey06TextBoxText_ in the catch.
                if (_HotKey06EnableCheckBoxChecked_ && _HotKey06TextBoxText_ != "")
                    switch (_2_)
                    {
                        case 0: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 0, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 1: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 1, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 2: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 2, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 3: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 3, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 4: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 4, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 5: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 5, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 6: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 6, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 7: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 7, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 8: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 8, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 9: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 9, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 10: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 10, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 11: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 11, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 12: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 12, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 13: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 13, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 14: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 14, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                        case 15: RegisterHotKey(this.Handle, HOTKEY_ID_D6Roll, 15, (int)System.Enum.Parse(typeof(System.Windows.Forms.Keys), _HotKey06TextBoxText_)); break;
                    }
            }
            catch { _HotKey06TextBoxText_ = ""; }
            // Clearing the flag sends every later call down the Form91 path and makes it
            // unregister and dispose first. A first call that throws before reaching this line
            // leaves _Starting_ true, so the next call reads the text again.
            _Starting_ = false;
        }
    }
}
