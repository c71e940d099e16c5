/*
 * Builds a settings dialog in code as one scrollable seven-column grid: six hotkey rows, a sound
 * row, a row for roll button height and roll count, nineteen red-green-blue color rows, and an
 * OK/Cancel row. The constructor runs InitializeComponent, which calls the row helpers in a fixed
 * order. AddHotKeyRow and AddColorRow create controls, hand them back through out parameters into
 * the private fields, and pass them to AddRow, the only method that places controls in the grid.
 * The public properties then read and write those controls directly, so no option is stored apart
 * from its control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dice
{
    /// <summary>
    /// The settings dialog that the gear button opens. Form1 writes every current option into
    /// the properties below before ShowDialog and reads them back after the dialog closes with OK.
    /// Each property stands for the control its name names.
    /// </summary>
    public class Form91 : Form
    {
        public static Form91 Form91Instance;

        /// <summary>
        /// Seven columns fit the widest row, a hotkey row of caption plus six controls, and
        /// AutoScroll adds scroll bars when the 28 rows outgrow the 720 by 640 client area.
        /// </summary>
        private TableLayoutPanel Table;
        /// <summary>
        /// Its DialogResult of OK closes the dialog with that result when clicked, and as
        /// AcceptButton it is pressed by Enter.
        /// </summary>
        private Button OKButton;
        /// <summary>
        /// The suffix keeps this field from hiding the form's own CancelButton property; with a
        /// field of that name, the CancelButton assignment in InitializeComponent would set the
        /// field, and Esc would no longer close the dialog.
        /// </summary>
        private Button CancelButton1;
        /// <summary>
        /// Each hotkey row has one Enable box, four modifier boxes and a key text box; AddHotKeyRow
        /// creates all six and fills these fields through out parameters.
        /// </summary>
        private CheckBox HotKey01EnableCheckBox, HotKey01ShiftCheckBox, HotKey01CtrlCheckBox, HotKey01AltCheckBox, HotKey01WinCheckBox;
        private TextBox HotKey01TextBox;
        private CheckBox HotKey02EnableCheckBox, HotKey02ShiftCheckBox, HotKey02CtrlCheckBox, HotKey02AltCheckBox, HotKey02WinCheckBox;
        private TextBox HotKey02TextBox;
        private CheckBox HotKey03EnableCheckBox, HotKey03ShiftCheckBox, HotKey03CtrlCheckBox, HotKey03AltCheckBox, HotKey03WinCheckBox;
        private TextBox HotKey03TextBox;
        private CheckBox HotKey04EnableCheckBox, HotKey04ShiftCheckBox, HotKey04CtrlCheckBox, HotKey04AltCheckBox, HotKey04WinCheckBox;
        private TextBox HotKey04TextBox;
        private CheckBox HotKey05EnableCheckBox, HotKey05ShiftCheckBox, HotKey05CtrlCheckBox, HotKey05AltCheckBox, HotKey05WinCheckBox;
        private TextBox HotKey05TextBox;
        private CheckBox HotKey06EnableCheckBox, HotKey06ShiftCheckBox, HotKey06CtrlCheckBox, HotKey06AltCheckBox, HotKey06WinCheckBox;
        private TextBox HotKey06TextBox;
        /// <summary>
        /// Sound shares row 6 with the RollSound and CopySound text boxes, and nothing here ties
        /// the check box to them.
        /// </summary>
        private CheckBox SoundCheckBox;
        private TextBox RollSoundTextBox, CopySoundTextBox;
        /// <summary>
        /// RollButtonHeight takes 1 to 1000 and Rolls takes 1 to 6; setting Minimum to 1 raises
        /// each box's starting Value from 0 to 1.
        /// </summary>
        private NumericUpDown RollButtonHeightNumericUpDown, RollsNumericUpDown;
        /// <summary>
        /// Color fields come in threes: 1, 2 and 3 are the red, green and blue boxes, in
        /// AddColorRow's out order, each 0 to 255 and starting at 0.
        /// </summary>
        private NumericUpDown Form1BackColorNumericUpDown1, Form1BackColorNumericUpDown2, Form1BackColorNumericUpDown3;
        /// <summary>
        /// Each of D1 to D6 has three color rows in this order: panel back color, roll button back
        /// color, roll button fore color.
        /// </summary>
        private NumericUpDown D1PanelBackColorNumericUpDown1, D1PanelBackColorNumericUpDown2, D1PanelBackColorNumericUpDown3;
        private NumericUpDown D1RollButtonBackColorNumericUpDown1, D1RollButtonBackColorNumericUpDown2, D1RollButtonBackColorNumericUpDown3;
        private NumericUpDown D1RollButtonForeColorNumericUpDown1, D1RollButtonForeColorNumericUpDown2, D1RollButtonForeColorNumericUpDown3;
        private NumericUpDown D2PanelBackColorNumericUpDown1, D2PanelBackColorNumericUpDown2, D2PanelBackColorNumericUpDown3;
        private NumericUpDown D2RollButtonBackColorNumericUpDown1, D2RollButtonBackColorNumericUpDown2, D2RollButtonBackColorNumericUpDown3;
        private NumericUpDown D2RollButtonForeColorNumericUpDown1, D2RollButtonForeColorNumericUpDown2, D2RollButtonForeColorNumericUpDown3;
        private NumericUpDown D3PanelBackColorNumericUpDown1, D3PanelBackColorNumericUpDown2, D3PanelBackColorNumericUpDown3;
        private NumericUpDown D3RollButtonBackColorNumericUpDown1, D3RollButtonBackColorNumericUpDown2, D3RollButtonBackColorNumericUpDown3;
        private NumericUpDown D3RollButtonForeColorNumericUpDown1, D3RollButtonForeColorNumericUpDown2, D3RollButtonForeColorNumericUpDown3;
        private NumericUpDown D4PanelBackColorNumericUpDown1, D4PanelBackColorNumericUpDown2, D4PanelBackColorNumericUpDown3;
        private NumericUpDown D4RollButtonBackColorNumericUpDown1, D4RollButtonBackColorNumericUpDown2, D4RollButtonBackColorNumericUpDown3;
        private NumericUpDown D4RollButtonForeColorNumericUpDown1, D4RollButtonForeColorNumericUpDown2, D4RollButtonForeColorNumericUpDown3;
        private NumericUpDown D5PanelBackColorNumericUpDown1, D5PanelBackColorNumericUpDown2, D5PanelBackColorNumericUpDown3;
        private NumericUpDown D5RollButtonBackColorNumericUpDown1, D5RollButtonBackColorNumericUpDown2, D5RollButtonBackColorNumericUpDown3;
        private NumericUpDown D5RollButtonForeColorNumericUpDown1, D5RollButtonForeColorNumericUpDown2, D5RollButtonForeColorNumericUpDown3;
        private NumericUpDown D6PanelBackColorNumericUpDown1, D6PanelBackColorNumericUpDown2, D6PanelBackColorNumericUpDown3;
        private NumericUpDown D6RollButtonBackColorNumericUpDown1, D6RollButtonBackColorNumericUpDown2, D6RollButtonBackColorNumericUpDown3;
        private NumericUpDown D6RollButtonForeColorNumericUpDown1, D6RollButtonForeColorNumericUpDown2, D6RollButtonForeColorNumericUpDown3;

        /// <summary>
        /// All controls exist once the constructor returns, so the properties can be set before the
        /// dialog is shown.
        /// </summary>
        public Form91()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of calls here is the on-screen order from top to bottom, since each AddRow
        /// call appends the next row. Hotkeys take rows 0 to 5, Sound 6, RollButtonHeight 7 and
        /// Form1BackColor 8. D1 takes rows 9 to 11, D2 12 to 14, and so on up to D6 at 24 to 26,
        /// with OK and Cancel in row 27.
        /// </summary>
        private void InitializeComponent()
        {
            Table = new TableLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, ColumnCount = 7 };
            AddHotKeyRow("HotKey01", out HotKey01EnableCheckBox, out HotKey01ShiftCheckBox, out HotKey01CtrlCheckBox, out HotKey01AltCheckBox, out HotKey01WinCheckBox, out HotKey01TextBox);
            AddHotKeyRow("HotKey02", out HotKey02EnableCheckBox, out HotKey02ShiftCheckBox, out HotKey02CtrlCheckBox, out HotKey02AltCheckBox, out HotKey02WinCheckBox, out HotKey02TextBox);
            AddHotKeyRow("HotKey03", out HotKey03EnableCheckBox, out HotKey03ShiftCheckBox, out HotKey03CtrlCheckBox, out HotKey03AltCheckBox, out HotKey03WinCheckBox, out HotKey03TextBox);
            AddHotKeyRow("HotKey04", out HotKey04EnableCheckBox, out HotKey04ShiftCheckBox, out HotKey04CtrlCheckBox, out HotKey04AltCheckBox, out HotKey04WinCheckBox, out HotKey04TextBox);
            AddHotKeyRow("HotKey05", out HotKey05EnableCheckBox, out HotKey05ShiftCheckBox, out HotKey05CtrlCheckBox, out HotKey05AltCheckBox, out HotKey05WinCheckBox, out HotKey05TextBox);
            AddHotKeyRow("HotKey06", out HotKey06EnableCheckBox, out HotKey06ShiftCheckBox, out HotKey06CtrlCheckBox, out HotKey06AltCheckBox, out HotKey06WinCheckBox, out HotKey06TextBox);
            SoundCheckBox = new CheckBox { Text = "Sound", AutoSize = true };
            RollSoundTextBox = new TextBox { Width = 120 };
            CopySoundTextBox = new TextBox { Width = 120 };
            AddRow("Sound", SoundCheckBox, new Label { Text = "RollSound", AutoSize = true }, RollSoundTextBox, new Label { Text = "CopySound", AutoSize = true }, CopySoundTextBox);
            RollButtonHeightNumericUpDown = new NumericUpDown { Minimum = 1, Maximum = 1000, Width = 60 };
            RollsNumericUpDown = new NumericUpDown { Minimum = 1, Maximum = 6, Width = 60 };
            AddRow("RollButtonHeight", RollButtonHeightNumericUpDown, new Label { Text = "Rolls", AutoSize = true }, RollsNumericUpDown);
            AddColorRow("Form1BackColor", out Form1BackColorNumericUpDown1, out Form1BackColorNumericUpDown2, out Form1BackColorNumericUpDown3);
            AddColorRow("D1PanelBackColor", out D1PanelBackColorNumericUpDown1, out D1PanelBackColorNumericUpDown2, out D1PanelBackColorNumericUpDown3);
            AddColorRow("D1RollButtonBackColor", out D1RollButtonBackColorNumericUpDown1, out D1RollButtonBackColorNumericUpDown2, out D1RollButtonBackColorNumericUpDown3);
            AddColorRow("D1RollButtonForeColor", out D1RollButtonForeColorNumericUpDown1, out D1RollButtonForeColorNumericUpDown2, out D1RollButtonForeColorNumericUpDown3);
            AddColorRow("D2PanelBackColor", out D2PanelBackColorNumericUpDown1, out D2PanelBackColorNumericUpDown2, out D2PanelBackColorNumericUpDown3);
            AddColorRow("D2RollButtonBackColor", out D2RollButtonBackColorNumericUpDown1, out D2RollButtonBackColorNumericUpDown2, out D2RollButtonBackColorNumericUpDown3);
            AddColorRow("D2RollButtonForeColor", out D2RollButtonForeColorNumericUpDown1, out D2RollButtonForeColorNumericUpDown2, out D2RollButtonForeColorNumericUpDown3);
            AddColorRow("D3PanelBackColor", out D3PanelBackColorNumericUpDown1, out D3PanelBackColorNumericUpDown2, out D3PanelBackColorNumericUpDown3);
            AddColorRow("D3RollButtonBackColor", out D3RollButtonBackColorNumericUpDown1, out D3RollButtonBackColorNumericUpDown2, out D3RollButtonBackColorNumericUpDown3);
            AddColorRow("D3RollButtonForeColor", out D3RollButtonForeColorNumericUpDown1, out D3RollButtonForeColorNumericUpDown2, out D3RollButtonForeColorNumericUpDown3);
            AddColorRow("D4PanelBackColor", out D4PanelBackColorNumericUpDown1, out D4PanelBackColorNumericUpDown2, out D4PanelBackColorNumericUpDown3);
            AddColorRow("D4RollButtonBackColor", out D4RollButtonBackColorNumericUpDown1, out D4RollButtonBackColorNumericUpDown2, out D4RollButtonBackColorNumericUpDown3);
            AddColorRow("D4RollButtonForeColor", out D4RollButtonForeColorNumericUpDown1, out D4RollButtonForeColorNumericUpDown2, out D4RollButtonForeColorNumericUpDown3);
            AddColorRow("D5PanelBackColor", out D5PanelBackColorNumericUpDown1, out D5PanelBackColorNumericUpDown2, out D5PanelBackColorNumericUpDown3);
            AddColorRow("D5RollButtonBackColor", out D5RollButtonBackColorNumericUpDown1, out D5RollButtonBackColorNumericUpDown2, out D5RollButtonBackColorNumericUpDown3);
            AddColorRow("D5RollButtonForeColor", out D5RollButtonForeColorNumericUpDown1, out D5RollButtonForeColorNumericUpDown2, out D5RollButtonForeColorNumericUpDown3);
            AddColorRow("D6PanelBackColor", out D6PanelBackColorNumericUpDown1, out D6PanelBackColorNumericUpDown2, out D6PanelBackColorNumericUpDown3);
            AddColorRow("D6RollButtonBackColor", out D6RollButtonBackColorNumericUpDown1, out D6RollButtonBackColorNumericUpDown2, out D6RollButtonBackColorNumericUpDown3);
            AddColorRow("D6RollButtonForeColor", out D6RollButtonForeColorNumericUpDown1, out D6RollButtonForeColorNumericUpDown2, out D6RollButtonForeColorNumericUpDown3);
            OKButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
            CancelButton1 = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            AddRow("", OKButton, CancelButton1);
            AcceptButton = OKButton;
            CancelButton = CancelButton1;
            Controls.Add(Table);
            ClientSize = new Size(720, 640);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Name = "Form91";
            Text = "Settings";
        }

        /// <summary>
        /// Appends one grid row, with the caption in column 0 and controls[i] in column i + 1, so
        /// the argument order is the left-to-right order. For example, the sound row passes five
        /// controls, which fill columns 1 to 5 and leave column 6 empty. The button row's empty
        /// caption still takes column 0, so OK starts in column 1.
        /// </summary>
        private void AddRow(string caption, params Control[] controls)
        {
            // RowCount starts at 0 and is raised before anything is placed, so RowCount - 1 is the
            // new row. The first call raises it to 1 and fills row 0; the 28th raises it to 28 and
            // fills row 27.
            Table.RowCount += 1;
            // Anchoring only to the left keeps the caption flush left and centered vertically in
            // its cell.
            Table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, Table.RowCount - 1);
            // With seven columns, a row holds at most six controls; the hotkey rows use all six,
            // so a longer row would need a larger ColumnCount.
            for (int i = 0; i < controls.Length; i++)
                Table.Controls.Add(controls[i], i + 1, Table.RowCount - 1);
        }

        /// <summary>
        /// Creates one hotkey row's six controls and returns them through out parameters, so the
        /// caller's fields hold the same instances that AddRow places in the grid.
        /// </summary>
        private void AddHotKeyRow(string caption, out CheckBox enable, out CheckBox shift, out CheckBox ctrl, out CheckBox alt, out CheckBox win, out TextBox key)
        {
            enable = new CheckBox { Text = "Enable", AutoSize = true };
            shift = new CheckBox { Text = "Shift", AutoSize = true };
            ctrl = new CheckBox { Text = "Ctrl", AutoSize = true };
            alt = new CheckBox { Text = "Alt", AutoSize = true };
            win = new CheckBox { Text = "Win", AutoSize = true };
            // The key box accepts any text, and this class does not check or convert what is
            // typed.
            key = new TextBox { Width = 80 };
            // This argument order puts Enable in column 1, then Shift, Ctrl, Alt and Win in
            // columns 2 to 5, and the key box in column 6.
            AddRow(caption, enable, shift, ctrl, alt, win, key);
        }

        /// <summary>
        /// Creates the red, green and blue boxes for one color and places them in columns 1 to 3 in
        /// that order; this out order is why the properties ending in 1, 2 and 3 hold red, green
        /// and blue.
        /// </summary>
        private void AddColorRow(string caption, out NumericUpDown r, out NumericUpDown g, out NumericUpDown b)
        {
            // Minimum stays at its default of 0, so each box covers 0 to 255, the range of one
            // color channel.
            r = new NumericUpDown { Maximum = 255, Width = 60 };
            g = new NumericUpDown { Maximum = 255, Width = 60 };
            b = new NumericUpDown { Maximum = 255, Width = 60 };
            AddRow(caption, r, g, b);
        }

        /// <summary>
        /// Each input control except OK and Cancel has one pass-through property here, 98 in all.
        /// Because a form closed after ShowDialog is hidden rather than disposed, these properties
        /// still read correctly after ShowDialog returns. Setting Checked raises CheckedChanged,
        /// but this class attaches no handler to it.
        /// </summary>
        public bool HotKey01EnableCheckBoxChecked { get => HotKey01EnableCheckBox.Checked; set => HotKey01EnableCheckBox.Checked = value; }
        public bool HotKey01ShiftCheckBoxChecked { get => HotKey01ShiftCheckBox.Checked; set => HotKey01ShiftCheckBox.Checked = value; }
        public bool HotKey01CtrlCheckBoxChecked { get => HotKey01CtrlCheckBox.Checked; set => HotKey01CtrlCheckBox.Checked = value; }
        public bool HotKey01AltCheckBoxChecked { get => HotKey01AltCheckBox.Checked; set => HotKey01AltCheckBox.Checked = value; }
        public bool HotKey01WinCheckBoxChecked { get => HotKey01WinCheckBox.Checked; set => HotKey01WinCheckBox.Checked = value; }
        /// <summary>
        /// Returns the key text exactly as typed, which may be empty; nothing here parses it.
        /// </summary>
        public string HotKey01TextBoxText { get => HotKey01TextBox.Text; set => HotKey01TextBox.Text = value; }
        /// <summary>
        /// HotKey02 to HotKey06 repeat the same six-property block, each bound to its own row, 1 to
        /// 5.
        /// </summary>
        public bool HotKey02EnableCheckBoxChecked { get => HotKey02EnableCheckBox.Checked; set => HotKey02EnableCheckBox.Checked = value; }
        public bool HotKey02ShiftCheckBoxChecked { get => HotKey02ShiftCheckBox.Checked; set => HotKey02ShiftCheckBox.Checked = value; }
        public bool HotKey02CtrlCheckBoxChecked { get => HotKey02CtrlCheckBox.Checked; set => HotKey02CtrlCheckBox.Checked = value; }
        public bool HotKey02AltCheckBoxChecked { get => HotKey02AltCheckBox.Checked; set => HotKey02AltCheckBox.Checked = value; }
        public bool HotKey02WinCheckBoxChecked { get => HotKey02WinCheckBox.Checked; set => HotKey02WinCheckBox.Checked = value; }
        public string HotKey02TextBoxText { get => HotKey02TextBox.Text; set => HotKey02TextBox.Text = value; }
        public bool HotKey03EnableCheckBoxChecked { get => HotKey03EnableCheckBox.Checked; set => HotKey03EnableCheckBox.Checked = value; }
        public bool HotKey03ShiftCheckBoxChecked { get => HotKey03ShiftCheckBox.Checked; set => HotKey03ShiftCheckBox.Checked = value; }
        public bool HotKey03CtrlCheckBoxChecked { get => HotKey03CtrlCheckBox.Checked; set => HotKey03CtrlCheckBox.Checked = value; }
        public bool HotKey03AltCheckBoxChecked { get => HotKey03AltCheckBox.Checked; set => HotKey03AltCheckBox.Checked = value; }
        public bool HotKey03WinCheckBoxChecked { get => HotKey03WinCheckBox.Checked; set => HotKey03WinCheckBox.Checked = value; }
        public string HotKey03TextBoxText { get => HotKey03TextBox.Text; set => HotKey03TextBox.Text = value; }
        public bool HotKey04EnableCheckBoxChecked { get => HotKey04EnableCheckBox.Checked; set => HotKey04EnableCheckBox.Checked = value; }
        public bool HotKey04ShiftCheckBoxChecked { get => HotKey04ShiftCheckBox.Checked; set => HotKey04ShiftCheckBox.Checked = value; }
        public bool HotKey04CtrlCheckBoxChecked { get => HotKey04CtrlCheckBox.Checked; set => HotKey04CtrlCheckBox.Checked = value; }
        public bool HotKey04AltCheckBoxChecked { get => HotKey04AltCheckBox.Checked; set => HotKey04AltCheckBox.Checked = value; }
        public bool HotKey04WinCheckBoxChecked { get => HotKey04WinCheckBox.Checked; set => HotKey04WinCheckBox.Checked = value; }
        public string HotKey04TextBoxText { get => HotKey04TextBox.Text; set => HotKey04TextBox.Text = value; }
        public bool HotKey05EnableCheckBoxChecked { get => HotKey05EnableCheckBox.Checked; set => HotKey05EnableCheckBox.Checked = value; }
        public bool HotKey05ShiftCheckBoxChecked { get => HotKey05ShiftCheckBox.Checked; set => HotKey05ShiftCheckBox.Checked = value; }
        public bool HotKey05CtrlCheckBoxChecked { get => HotKey05CtrlCheckBox.Checked; set => HotKey05CtrlCheckBox.Checked = value; }
        public bool HotKey05AltCheckBoxChecked { get => HotKey05AltCheckBox.Checked; set => HotKey05AltCheckBox.Checked = value; }
        public bool HotKey05WinCheckBoxChecked { get => HotKey05WinCheckBox.Checked; set => HotKey05WinCheckBox.Checked = value; }
        public string HotKey05TextBoxText { get => HotKey05TextBox.Text; set => HotKey05TextBox.Text = value; }
        public bool HotKey06EnableCheckBoxChecked { get => HotKey06EnableCheckBox.Checked; set => HotKey06EnableCheckBox.Checked = value; }
        public bool HotKey06ShiftCheckBoxChecked { get => HotKey06ShiftCheckBox.Checked; set => HotKey06ShiftCheckBox.Checked = value; }
        public bool HotKey06CtrlCheckBoxChecked { get => HotKey06CtrlCheckBox.Checked; set => HotKey06CtrlCheckBox.Checked = value; }
        public bool HotKey06AltCheckBoxChecked { get => HotKey06AltCheckBox.Checked; set => HotKey06AltCheckBox.Checked = value; }
        public bool HotKey06WinCheckBoxChecked { get => HotKey06WinCheckBox.Checked; set => HotKey06WinCheckBox.Checked = value; }
        public string HotKey06TextBoxText { get => HotKey06TextBox.Text; set => HotKey06TextBox.Text = value; }
        /// <summary>
        /// The Sound check box and the two sound text boxes are read and written independently;
        /// changing the check box does not disable or clear the text boxes.
        /// </summary>
        public bool SoundCheckBoxChecked { get => SoundCheckBox.Checked; set => SoundCheckBox.Checked = value; }
        public string RollSoundTextBoxText { get => RollSoundTextBox.Text; set => RollSoundTextBox.Text = value; }
        public string CopySoundTextBoxText { get => CopySoundTextBox.Text; set => CopySoundTextBox.Text = value; }
        /// <summary>
        /// The setter throws ArgumentOutOfRangeException outside 1 to 1000, so a stored height of 0
        /// fails while 1 and 1000 are accepted.
        /// </summary>
        public decimal RollButtonHeightNumericUpDownValue { get => RollButtonHeightNumericUpDown.Value; set => RollButtonHeightNumericUpDown.Value = value; }
        /// <summary>
        /// The setter throws outside 1 to 6, so 0 or 7 fails. The getter returns a decimal, so an
        /// int count needs a cast such as (int)3m.
        /// </summary>
        public decimal RollsNumericUpDownValue { get => RollsNumericUpDown.Value; set => RollsNumericUpDown.Value = value; }
        /// <summary>
        /// These are Form1BackColor's red, green and blue values in row 8, and setting any of them
        /// below 0 or above 255 throws. Building a color from them needs int casts, for example
        /// (int)200m, (int)100m and (int)50m for red 200, green 100 and blue 50.
        /// </summary>
        public decimal Form1BackColorNumericUpDown1Value { get => Form1BackColorNumericUpDown1.Value; set => Form1BackColorNumericUpDown1.Value = value; }
        public decimal Form1BackColorNumericUpDown2Value { get => Form1BackColorNumericUpDown2.Value; set => Form1BackColorNumericUpDown2.Value = value; }
        public decimal Form1BackColorNumericUpDown3Value { get => Form1BackColorNumericUpDown3.Value; set => Form1BackColorNumericUpDown3.Value = value; }
        /// <summary>
        /// D1's nine properties follow its rows 9 to 11: panel back color, then roll button back
        /// color, then roll button fore color, each as red, green and blue.
        /// </summary>
        public decimal D1PanelBackColorNumericUpDown1Value { get => D1PanelBackColorNumericUpDown1.Value; set => D1PanelBackColorNumericUpDown1.Value = value; }
        public decimal D1PanelBackColorNumericUpDown2Value { get => D1PanelBackColorNumericUpDown2.Value; set => D1PanelBackColorNumericUpDown2.Value = value; }
        public decimal D1PanelBackColorNumericUpDown3Value { get => D1PanelBackColorNumericUpDown3.Value; set => D1PanelBackColorNumericUpDown3.Value = value; }
        public decimal D1RollButtonBackColorNumericUpDown1Value { get => D1RollButtonBackColorNumericUpDown1.Value; set => D1RollButtonBackColorNumericUpDown1.Value = value; }
        public decimal D1RollButtonBackColorNumericUpDown2Value { get => D1RollButtonBackColorNumericUpDown2.Value; set => D1RollButtonBackColorNumericUpDown2.Value = value; }
        public decimal D1RollButtonBackColorNumericUpDown3Value { get => D1RollButtonBackColorNumericUpDown3.Value; set => D1RollButtonBackColorNumericUpDown3.Value = value; }
        public decimal D1RollButtonForeColorNumericUpDown1Value { get => D1RollButtonForeColorNumericUpDown1.Value; set => D1RollButtonForeColorNumericUpDown1.Value = value; }
        public decimal D1RollButtonForeColorNumericUpDown2Value { get => D1RollButtonForeColorNumericUpDown2.Value; set => D1RollButtonForeColorNumericUpDown2.Value = value; }
        public decimal D1RollButtonForeColorNumericUpDown3Value { get => D1RollButtonForeColorNumericUpDown3.Value; set => D1RollButtonForeColorNumericUpDown3.Value = value; }
        /// <summary>
        /// D2's block follows rows 12 to 14 in the same panel, back, fore order.
        /// </summary>
        public decimal D2PanelBackColorNumericUpDown1Value { get => D2PanelBackColorNumericUpDown1.Value; set => D2PanelBackColorNumericUpDown1.Value = value; }
        public decimal D2PanelBackColorNumericUpDown2Value { get => D2PanelBackColorNumericUpDown2.Value; set => D2PanelBackColorNumericUpDown2.Value = value; }
        public decimal D2PanelBackColorNumericUpDown3Value { get => D2PanelBackColorNumericUpDown3.Value; set => D2PanelBackColorNumericUpDown3.Value = value; }
        public decimal D2RollButtonBackColorNumericUpDown1Value { get => D2RollButtonBackColorNumericUpDown1.Value; set => D2RollButtonBackColorNumericUpDown1.Value = value; }
        public decimal D2RollButtonBackColorNumericUpDown2Value { get => D2RollButtonBackColorNumericUpDown2.Value; set => D2RollButtonBackColorNumericUpDown2.Value = value; }
        public decimal D2RollButtonBackColorNumericUpDown3Value { get => D2RollButtonBackColorNumericUpDown3.Value; set => D2RollButtonBackColorNumericUpDown3.Value = value; }
        public decimal D2RollButtonForeColorNumericUpDown1Value { get => D2RollButtonForeColorNumericUpDown1.Value; set => D2RollButtonForeColorNumericUpDown1.Value = value; }
        public decimal D2RollButtonForeColorNumericUpDown2Value { get => D2RollButtonForeColorNumericUpDown2.Value; set => D2RollButtonForeColorNumericUpDown2.Value = value; }
        public decimal D2RollButtonForeColorNumericUpDown3Value { get => D2RollButtonForeColorNumericUpDown3.Value; set => D2RollButtonForeColorNumericUpDown3.Value = value; }
        /// <summary>
        /// D3's block follows rows 15 to 17.
        /// </summary>
        public decimal D3PanelBackColorNumericUpDown1Value { get => D3PanelBackColorNumericUpDown1.Value; set => D3PanelBackColorNumericUpDown1.Value = value; }
        public decimal D3PanelBackColorNumericUpDown2Value { get => D3PanelBackColorNumericUpDown2.Value; set => D3PanelBackColorNumericUpDown2.Value = value; }
        public decimal D3PanelBackColorNumericUpDown3Value { get => D3PanelBackColorNumericUpDown3.Value; set => D3PanelBackColorNumericUpDown3.Value = value; }
        public decimal D3RollButtonBackColorNumericUpDown1Value { get => D3RollButtonBackColorNumericUpDown1.Value; set => D3RollButtonBackColorNumericUpDown1.Value = value; }
        public decimal D3RollButtonBackColorNumericUpDown2Value { get => D3RollButtonBackColorNumericUpDown2.Value; set => D3RollButtonBackColorNumericUpDown2.Value = value; }
        public decimal D3RollButtonBackColorNumericUpDown3Value { get => D3RollButtonBackColorNumericUpDown3.Value; set => D3RollButtonBackColorNumericUpDown3.Value = value; }
        public decimal D3RollButtonForeColorNumericUpDown1Value { get => D3RollButtonForeColorNumericUpDown1.Value; set => D3RollButtonForeColorNumericUpDown1.Value = value; }
        public decimal D3RollButtonForeColorNumericUpDown2Value { get => D3RollButtonForeColorNumericUpDown2.Value; set => D3RollButtonForeColorNumericUpDown2.Value = value; }
        public decimal D3RollButtonForeColorNumericUpDown3Value { get => D3RollButtonForeColorNumericUpDown3.Value; set => D3RollButtonForeColorNumericUpDown3.Value = value; }
        /// <summary>
        /// D4's block follows rows 18 to 20.
        /// </summary>
        public decimal D4PanelBackColorNumericUpDown1Value { get => D4PanelBackColorNumericUpDown1.Value; set => D4PanelBackColorNumericUpDown1.Value = value; }
        public decimal D4PanelBackColorNumericUpDown2Value { get => D4PanelBackColorNumericUpDown2.Value; set => D4PanelBackColorNumericUpDown2.Value = value; }
        public decimal D4PanelBackColorNumericUpDown3Value { get => D4PanelBackColorNumericUpDown3.Value; set => D4PanelBackColorNumericUpDown3.Value = value; }
        public decimal D4RollButtonBackColorNumericUpDown1Value { get => D4RollButtonBackColorNumericUpDown1.Value; set => D4RollButtonBackColorNumericUpDown1.Value = value; }
        public decimal D4RollButtonBackColorNumericUpDown2Value { get => D4RollButtonBackColorNumericUpDown2.Value; set => D4RollButtonBackColorNumericUpDown2.Value = value; }
        public decimal D4RollButtonBackColorNumericUpDown3Value { get => D4RollButtonBackColorNumericUpDown3.Value; set => D4RollButtonBackColorNumericUpDown3.Value = value; }
        public decimal D4RollButtonForeColorNumericUpDown1Value { get => D4RollButtonForeColorNumericUpDown1.Value; set => D4RollButtonForeColorNumericUpDown1.Value = value; }
        public decimal D4RollButtonForeColorNumericUpDown2Value { get => D4RollButtonForeColorNumericUpDown2.Value; set => D4RollButtonForeColorNumericUpDown2.Value = value; }
        public decimal D4RollButtonForeColorNumericUpDown3Value { get => D4RollButtonForeColorNumericUpDown3.Value; set => D4RollButtonForeColorNumericUpDown3.Value = value; }
        /// <summary>
        /// D5's block follows rows 21 to 23.
        /// </summary>
        public decimal D5PanelBackColorNumericUpDown1Value { get => D5PanelBackColorNumericUpDown1.Value; set => D5PanelBackColorNumericUpDown1.Value = value; }
        public decimal D5PanelBackColorNumericUpDown2Value { get => D5PanelBackColorNumericUpDown2.Value; set => D5PanelBackColorNumericUpDown2.Value = value; }
        public decimal D5PanelBackColorNumericUpDown3Value { get => D5PanelBackColorNumericUpDown3.Value; set => D5PanelBackColorNumericUpDown3.Value = value; }
        public decimal D5RollButtonBackColorNumericUpDown1Value { get => D5RollButtonBackColorNumericUpDown1.Value; set => D5RollButtonBackColorNumericUpDown1.Value = value; }
        public decimal D5RollButtonBackColorNumericUpDown2Value { get => D5RollButtonBackColorNumericUpDown2.Value; set => D5RollButtonBackColorNumericUpDown2.Value = value; }
        public decimal D5RollButtonBackColorNumericUpDown3Value { get => D5RollButtonBackColorNumericUpDown3.Value; set => D5RollButtonBackColorNumericUpDown3.Value = value; }
        public decimal D5RollButtonForeColorNumericUpDown1Value { get => D5RollButtonForeColorNumericUpDown1.Value; set => D5RollButtonForeColorNumericUpDown1.Value = value; }
        public decimal D5RollButtonForeColorNumericUpDown2Value { get => D5RollButtonForeColorNumericUpDown2.Value; set => D5RollButtonForeColorNumericUpDown2.Value = value; }
        public decimal D5RollButtonForeColorNumericUpDown3Value { get => D5RollButtonForeColorNumericUpDown3.Value; set => D5RollButtonForeColorNumericUpDown3.Value = value; }
        /// <summary>
        /// D6's block follows rows 24 to 26.
        /// </summary>
        public decimal D6PanelBackColorNumericUpDown1Value { get => D6PanelBackColorNumericUpDown1.Value; set => D6PanelBackColorNumericUpDown1.Value = value; }
        public decimal D6PanelBackColorNumericUpDown2Value { get => D6PanelBackColorNumericUpDown2.Value; set => D6PanelBackColorNumericUpDown2.Value = value; }
        public decimal D6PanelBackColorNumericUpDown3Value { get => D6PanelBackColorNumericUpDown3.Value; set => D6PanelBackColorNumericUpDown3.Value = value; }
        public decimal D6RollButtonBackColorNumericUpDown1Value { get => D6RollButtonBackColorNumericUpDown1.Value; set => D6RollButtonBackColorNumericUpDown1.Value = value; }
        public decimal D6RollButtonBackColorNumericUpDown2Value { get => D6RollButtonBackColorNumericUpDown2.Value; set => D6RollButtonBackColorNumericUpDown2.Value = value; }
        public decimal D6RollButtonBackColorNumericUpDown3Value { get => D6RollButtonBackColorNumericUpDown3.Value; set => D6RollButtonBackColorNumericUpDown3.Value = value; }
        public decimal D6RollButtonForeColorNumericUpDown1Value { get => D6RollButtonForeColorNumericUpDown1.Value; set => D6RollButtonForeColorNumericUpDown1.Value = value; }
        public decimal D6RollButtonForeColorNumericUpDown2Value { get => D6RollButtonForeColorNumericUpDown2.Value; set => D6RollButtonForeColorNumericUpDown2.Value = value; }
        /// <summary>
        /// This is the last of the 57 color properties: the blue value of D6's roll button fore
        /// color, in row 26, column 3.
        /// </summary>
        public decimal D6RollButtonForeColorNumericUpDown3Value { get => D6RollButtonForeColorNumericUpDown3.Value; set => D6RollButtonForeColorNumericUpDown3.Value = value; }
    }
}
