/*
 * Loads a six-dice roller window from the tab-separated settings file "ini.utf8", which sits
 * beside the executable. On load, Form1_Load reads the whole file into __FormClosingAllText_, and
 * ControlFormat then pulls each setting out with a regex keyed on the setting name. Those settings
 * are applied to the window's state, position, size and topmost flag, and to each die's two value
 * boxes, its length box and its roll-button caption. An empty __FormClosingAllText_ acts as the
 * shared failure flag: ReadConfig and ControlFormat clear it on any error, and Form1_Load closes
 * the form when it finds it empty. The file also declares the user32 hotkey functions and one
 * hotkey ID per die.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Dice {
    public partial class Form1 : Form {
        //サイコロの値を保持する変数
        private static decimal _D1Value1_;
        private static decimal _D1Value2_;
        private static byte _D1Length_;
        private static decimal _D2Value1_;
        private static decimal _D2Value2_;
        private static byte _D2Length_;
        private static decimal _D3Value1_;
        private static decimal _D3Value2_;
        private static byte _D3Length_;
        private static decimal _D4Value1_;
        private static decimal _D4Value2_;
        private static byte _D4Length_;
        private static decimal _D5Value1_;
        private static decimal _D5Value2_;
        private static byte _D5Length_;
        private static decimal _D6Value1_;
        private static decimal _D6Value2_;
        private static byte _D6Length_;
        //結果を保持する変数
        private static decimal _Result1_;
        private static decimal _Result2_;
        private static decimal _Result3_;
        private static decimal _Result4_;
        private static decimal _Result5_;
        private static decimal _Result6_;
        //iniファイルの内容を保持する変数
        private static string __FormClosingAllText_;
        //ホットキーの設定を保持する変数
        private static bool _HotKey01EnableCheckBoxChecked_;
        private static bool _HotKey02EnableCheckBoxChecked_;
        private static bool _HotKey03EnableCheckBoxChecked_;
        private static bool _HotKey04EnableCheckBoxChecked_;
        private static bool _HotKey05EnableCheckBoxChecked_;
        private static bool _HotKey06EnableCheckBoxChecked_;
        private static bool _HotKey01ShiftCheckBoxChecked_;
        private static bool _HotKey02ShiftCheckBoxChecked_;
        private static bool _HotKey03ShiftCheckBoxChecked_;
        private static bool _HotKey04ShiftCheckBoxChecked_;
        private static bool _HotKey05ShiftCheckBoxChecked_;
        private static bool _HotKey06ShiftCheckBoxChecked_;
        private static bool _HotKey01CtrlCheckBoxChecked_;
        private static bool _HotKey02CtrlCheckBoxChecked_;
        private static bool _HotKey03CtrlCheckBoxChecked_;
        private static bool _HotKey04CtrlCheckBoxChecked_;
        private static bool _HotKey05CtrlCheckBoxChecked_;
        private static bool _HotKey06CtrlCheckBoxChecked_;
        private static bool _HotKey01AltCheckBoxChecked_;
        private static bool _HotKey02AltCheckBoxChecked_;
        private static bool _HotKey03AltCheckBoxChecked_;
        private static bool _HotKey04AltCheckBoxChecked_;
        private static bool _HotKey05AltCheckBoxChecked_;
        private static bool _HotKey06AltCheckBoxChecked_;
        private static bool _HotKey01WinCheckBoxChecked_;
        private static bool _HotKey02WinCheckBoxChecked_;
        private static bool _HotKey03WinCheckBoxChecked_;
        private static bool _HotKey04WinCheckBoxChecked_;
        private static bool _HotKey05WinCheckBoxChecked_;
        private static bool _HotKey06WinCheckBoxChecked_;
        private static string _HotKey01TextBoxText_;
        private static string _HotKey02TextBoxText_;
        private static string _HotKey03TextBoxText_;
        private static string _HotKey04TextBoxText_;
        private static string _HotKey05TextBoxText_;
        private static string _HotKey06TextBoxText_;
        //サウンドの設定を保持する変数
        private static bool _Sound_;
        private static string __RollSound_;
        private static string __CopySound_;
        private static int __Rolls_;
        //作業用の変数
        private static int _1_;
        /// <summary>
        /// Together with _1_ and _3_, holds the red, green and blue parts that ControlFormat parses
        /// for the D3 panel background before passing them to Color.FromArgb.
        /// </summary>
        private static int _2_;
        private static int _3_;
        private static decimal _de1_;
        private static decimal _de2_;
        private static decimal _de3_;
        private static string _st1_;
        private static string _st2_;
        //サウンドを再生する
        public SoundPlayer soundplayerRollSound;
        public SoundPlayer soundplayerCopySound;
        //コントロール
        private IContainer components;
        /// <summary>
        /// ControlFormat sets Checked from the TopMost setting, which Convert.ToBoolean parses from
        /// text such as "True" or "false".
        /// </summary>
        private CheckBox TopCheckBox;
        /// <summary>
        /// ControlFormat sets the caption to the larger of _D1Value1_ and _D1Value2_; the other
        /// five roll buttons follow the same rule for their own die.
        /// </summary>
        private Button D1RollButton;
        private TextBox D1TextBox1;
        private TextBox D1TextBox2;
        private Label D1TotalLabel2;
        private Label D1TotalLabel3;
        private Label D1TotalLabel4;
        private Label D1TotalLabel5;
        private Label D1TotalLabel6;
        private TextBox D1LengthTextBox;
        private Label D1ResultLabel1;
        private Label D1ResultLabel2;
        private Label D1ResultLabel6;
        private Label D1ResultLabel5;
        private Label D1ResultLabel4;
        private Label D1ResultLabel3;
        private Label D1LengthLabel;
        private Label D1TotalLabel1;
        private Button D2RollButton;
        private TextBox D2TextBox1;
        private TextBox D2TextBox2;
        private Label D2TotalLabel2;
        private Label D2TotalLabel3;
        private Label D2TotalLabel4;
        private Label D2TotalLabel5;
        private Label D2TotalLabel6;
        private TextBox D2LengthTextBox;
        private Label D2ResultLabel1;
        private Label D2ResultLabel2;
        private Label D2ResultLabel6;
        private Label D2ResultLabel5;
        private Label D2ResultLabel4;
        private Label D2ResultLabel3;
        private Label D2LengthLabel;
        private Label D2TotalLabel1;
        private Button D3RollButton;
        private TextBox D3TextBox1;
        private TextBox D3TextBox2;
        private Label D3TotalLabel2;
        private Label D3TotalLabel3;
        private Label D3TotalLabel4;
        private Label D3TotalLabel5;
        private Label D3TotalLabel6;
        private TextBox D3LengthTextBox;
        private Label D3ResultLabel1;
        private Label D3ResultLabel2;
        private Label D3ResultLabel6;
        private Label D3ResultLabel5;
        private Label D3ResultLabel4;
        private Label D3ResultLabel3;
        private Label D3LengthLabel;
        private Label D3TotalLabel1;
        private Button D4RollButton;
        private TextBox D4TextBox1;
        private TextBox D4TextBox2;
        private Label D4TotalLabel2;
        private Label D4TotalLabel3;
        private Label D4TotalLabel4;
        private Label D4TotalLabel5;
        private Label D4TotalLabel6;
        private TextBox D4LengthTextBox;
        private Label D4ResultLabel1;
        private Label D4ResultLabel2;
        private Label D4ResultLabel6;
        private Label D4ResultLabel5;
        private Label D4ResultLabel4;
        private Label D4ResultLabel3;
        private Label D4LengthLabel;
        private Label D4TotalLabel1;
        private Button D5RollButton;
        private TextBox D5TextBox1;
        private TextBox D5TextBox2;
        private Label D5TotalLabel2;
        private Label D5TotalLabel3;
        private Label D5TotalLabel4;
        private Label D5TotalLabel5;
        private Label D5TotalLabel6;
        private TextBox D5LengthTextBox;
        private Label D5ResultLabel1;
        private Label D5ResultLabel2;
        private Label D5ResultLabel6;
        private Label D5ResultLabel5;
        private Label D5ResultLabel4;
        private Label D5ResultLabel3;
        private Label D5LengthLabel;
        private Label D5TotalLabel1;
        private Button D6RollButton;
        private TextBox D6TextBox1;
        private TextBox D6TextBox2;
        private Label D6TotalLabel2;
        private Label D6TotalLabel3;
        private Label D6TotalLabel4;
        private Label D6TotalLabel5;
        private Label D6TotalLabel6;
        private TextBox D6LengthTextBox;
        private Label D6ResultLabel1;
        private Label D6ResultLabel2;
        private Label D6ResultLabel6;
        private Label D6ResultLabel5;
        private Label D6ResultLabel4;
        private Label D6ResultLabel3;
        private Label D6LengthLabel;
        private Label D6TotalLabel1;
        private Panel D1Panel;
        private Panel D6Panel;
        private Panel D5Panel;
        private Panel D2Panel;
        /// <summary>
        /// ControlFormat sets the background from the D3PanelBackColor setting, and a dark colour
        /// turns D3LengthLabel white.
        /// </summary>
        private Panel D3Panel;
        private Panel D4Panel;
        private Button GearButton;
        private Panel panel1;
        private Button QButton;
        //乱数を生成する
        private Random RAN = new Random();
        //文字列のリスト
        private List<string> __StList_ = new List<string>();

        public Form1() {
            // Creates the controls that Form1_Load and ControlFormat touch, so it must run before
            // either of them.
            InitializeComponent();
        }
        //起動時に実行するコード
        public void Form1_Load(object sender, EventArgs e) {
            //実行中のexeがあるディレクトリを示す文字列を表す文字列
            Directory.SetCurrentDirectory(System.Windows.Forms.Application.StartupPath);
            //iniファイルを読み込む
            ReadConfig();
            //iniファイルの存在を確認する
            if (__FormClosingAllText_ == "") {
                //プロセスを終了させる
                Close();
            } else {
                // ControlFormat runs first because it loads the per-die values and attaches the
                // TextChanged handlers. If it fails it clears __FormClosingAllText_, but
                // ControlFormat2 is still called afterwards.
                ControlFormat();
                ControlFormat2();
            }
            // Checked a second time because ControlFormat can empty the text on a parse error
            // after the first check passed; here the form closes after ControlFormat2 has run.
            if (__FormClosingAllText_ == "") {
                //プロセスを終了させる
                Close();
            }
        }
        //iniファイルを読み込む
        public void ReadConfig() {
            try {
                // This is a relative path, so it resolves against the startup directory that
                // Form1_Load set just before. A file that exists but is empty also yields "", and
                // that empty text makes Form1_Load close the form without showing the message box.
                __FormClosingAllText_ = File.ReadAllText("ini.utf8");
            } catch {
                //変数を初期化する
                __FormClosingAllText_ = "";
                //メッセージボックスを表示する
                MessageBox.Show("Error occurred while reading ini.utf8");
            }
        }
        //起動時に実行するコード
        public void ControlFormat() {
            // This outer try covers the window settings. If WindowState, TopMost, Left, Top, Width
            // or Height is missing, Regex.Match returns an empty Value, the Convert call throws,
            // and the catch below clears the text so that the form closes.
            try {
                //フォームのウィンドウ状態の値を決める
                if (Convert.ToInt32(Regex.Match(__FormClosingAllText_, @"(?<=^\t*WindowState\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value)==3) {
                    // The pattern takes the text after the key name and its tabs, up to trailing
                    // tabs, a tab-separated // comment or the end of the line. For example, the
                    // line "WindowState<tab>3<tab>// max" yields "3". Any other number leaves the
                    // state set in the designer.
                    WindowState = FormWindowState.Maximized;
                }
                //フォームを最前面表示に設定する
                TopCheckBox.Checked = Convert.ToBoolean(Regex.Match(__FormClosingAllText_, @"(?<=^\t*TopMost\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                //フォームのウィンドウ変位の値を決める
                Left = Convert.ToInt32(Regex.Match(__FormClosingAllText_, @"(?<=^\t*Left\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                // Left and Top are applied before Width and Height. For example, the lines
                // "Left<tab>100" and "Top<tab>50" put the window's upper-left corner at screen
                // point (100, 50).
                Top = Convert.ToInt32(Regex.Match(__FormClosingAllText_, @"(?<=^\t*Top\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                //フォームのウィンドウサイズの値を決める
                Width = Convert.ToInt32(Regex.Match(__FormClosingAllText_, @"(?<=^\t*Width\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                // Any text that does not parse as an integer, including a missing key, throws here
                // and skips all of the dice settings below.
                Height = Convert.ToInt32(Regex.Match(__FormClosingAllText_, @"(?<=^\t*Height\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                //1つ目のテキストボックスの値を表示する
                try {
                    // Unlike the window settings, a missing or non-numeric die value does not
                    // abort loading: this inner catch falls back to 0 for this one value.
                    _D1Value1_ = Convert.ToDecimal(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D1Value1\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                } catch {
                    _D1Value1_ = 0;
                }
                // The box shows the parsed decimal, not the raw file text. For example, "6" shows
                // as "6", and "abc" shows as "0".
                D1TextBox1.Text = Convert.ToString(_D1Value1_);
                //2つ目のテキストボックスの値を表示する
                D1TextBox2.Text = Regex.Match(__FormClosingAllText_, @"(?<=^\t*D1Value2\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value;
                try {
                    // Parsed separately from the raw text shown just above, so the box finally
                    // holds the decimal form, with 0 when parsing fails.
                    _D1Value2_ = Convert.ToDecimal(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D1Value2\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                } catch {
                    _D1Value2_ = 0;
                }
                // Both texts are set here, before the value-box handlers are attached on the next
                // lines, so this initial fill does not raise D1TextBox1_TextChanged or
                // D1TextBox2_TextChanged.
                D1TextBox2.Text = Convert.ToString(_D1Value2_);
                //値を表示するテキストボックスに値が入力された時に実行するコード
                D1TextBox1.TextChanged += new System.EventHandler(D1TextBox1_TextChanged);
                D1TextBox2.TextChanged += new System.EventHandler(D1TextBox2_TextChanged);
                //サイコロの振る数を表示する
                D1LengthTextBox.TextChanged += new System.EventHandler(D1LengthTextBox_TextChanged);
                // The length handler was attached just above, before this assignment, so
                // D1LengthTextBox_TextChanged does run for the loaded value whenever it differs
                // from the current text. If the key is missing, an empty string is assigned.
                D1LengthTextBox.Text = Regex.Match(__FormClosingAllText_, @"(?<=^\t*D1Length\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value;
                //ボタンの名前にサイコロの面の数を表示する
                try {
                    // Math.Max compares the two parsed values. For example, 1 and 20 give the
                    // caption "20", and two failed parses give "0".
                    D1RollButton.Text = Convert.ToString(Math.Max(_D1Value1_, _D1Value2_));
                } catch { }

                //1つ目のテキストボックスの値を表示する
                try {
                    // The D2, D3, D4, D5 and D6 blocks repeat the D1 steps with their own keys,
                    // fields and controls, in the same order of parse, display, handler hookup and
                    // caption.
                    _D2Value1_ = Convert.ToDecimal(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D2Value1\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                } catch {
                    _D2Value1_ = 0;
                }
                D2TextBox1.Text = Convert.ToString(_D2Value1_);
                //2つ目のテキストボックスの値を表示する
                D2TextBox2.Text = Regex.Match(__FormClosingAllText_, @"(?<=^\t*D2Value2\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value;
                try {
                    _D2Value2_ = Convert.ToDecimal(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D2Value2\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                } catch {
                    _D2Value2_ = 0;
                }
                D2TextBox2.Text = Convert.ToString(_D2Value2_);
                //値を表示するテキストボックスに値が入力された時に実行するコード
                D2TextBox1.TextChanged += new System.EventHandler(D2TextBox1_TextChanged);
                D2TextBox2.TextChanged += new System.EventHandler(D2TextBox2_TextChanged);
                //サイコロの振る数を表示する
                D2LengthTextBox.TextChanged += new System.EventHandler(D2LengthTextBox_TextChanged);
                D2LengthTextBox.Text = Regex.Match(__FormClosingAllText_, @"(?<=^\t*D2Length\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value;
                //ボタンの名前にサイコロの面の数を表示する
                try {
                    D2RollButton.Text = Convert.ToString(Math.Max(_D2Value1_, _D2Value2_));
                } catch { }

                //1つ目のテキストボックスの値を表示する
                try {
                    _D3Value1_ = Convert.ToDecimal(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D3Value1\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                } catch {
                    _D3Value1_ = 0;
                }
                D3TextBox1.Text = Convert.ToString(_D3Value1_);
                //2つ目のテキストボックスの値を表示する
                D3TextBox2.Text = Regex.Match(__FormClosingAllText_, @"(?<=^\t*D3Value2\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value;
                try {
                    _D3Value2_ = Convert.ToDecimal(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D3Value2\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                } catch {
                    _D3Value2_ = 0;
                }
                D3TextBox2.Text = Convert.ToString(_D3Value2_);
                //値を表示するテキストボックスに値が入力された時に実行するコード
                D3TextBox1.TextChanged += new System.EventHandler(D3TextBox1_TextChanged);
                D3TextBox2.TextChanged += new System.EventHandler(D3TextBox2_TextChanged);
                //サイコロの振る数を表示する
                D3LengthTextBox.TextChanged += new System.EventHandler(D3LengthTextBox_TextChanged);
                D3LengthTextBox.Text = Regex.Match(__FormClosingAllText_, @"(?<=^\t*D3Length\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value;
                //ボタンの名前にサイコロの面の数を表示する
                try {
                    D3RollButton.Text = Convert.ToString(Math.Max(_D3Value1_, _D3Value2_));
                } catch { }
                //色の値を決める
                try {
                    // Reads the first number on a line such as "D3PanelBackColor<tab>200, 100,
                    // 50", which gives 200. Only digits are accepted, and a comma must follow.
                    _1_ = Convert.ToInt32(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D3PanelBackColor\t+ *)[0-9]+?(?=[ \t]*,)", RegexOptions.Multiline).Value);
                    // The lookbehind skips the first number and its comma, so the same sample line
                    // gives 100.
                    _2_ = Convert.ToInt32(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D3PanelBackColor\t+ *[0-9]+ *, *)[0-9]+?(?=[ \t]*,)", RegexOptions.Multiline).Value);
                    // The third number must be followed by the end of the line, optionally after
                    // tabs or a tab-separated comment, so the sample line gives 50.
                    _3_ = Convert.ToInt32(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D3PanelBackColor\t+ *[0-9]+ *, *[0-9]+ *, *)[0-9]+?(?=[ \t]*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                    //色を反映する
                    D3Panel.BackColor = Color.FromArgb(_1_, _2_, _3_);
                    // Compares the sum against three times the mid value 128, which is 384, as a
                    // rough darkness test. For example, 10+20+30 = 60 is below 384, so the label
                    // turns white; 200+100+50 = 350 also counts as dark. Otherwise the designer
                    // colour stays.
                    if (_1_ + _2_ + _3_ < 128 * 3) {               
                        //テキストの色を白色にする
                        D3LengthLabel.ForeColor = Color.White;
                    }
                } catch {
                    //変数を初期化する
                    __FormClosingAllText_ = "";
                    //メッセージボックスを表示する
                    MessageBox.Show("Error occurred while reading ini.utf8\r\n\r\nD3RollButton.BackColor");
                    // Reached when a colour part is missing or when Color.FromArgb rejects a part
                    // outside 0 to 255. Returning here leaves D4 to D6 unloaded, and Form1_Load
                    // then closes the form because the text is now empty.
                    return;
                }

                //1つ目のテキストボックスの値を表示する
                try {
                    // Loaded only if the D3 colour step succeeded, since a failure there returns
                    // early.
                    _D4Value1_ = Convert.ToDecimal(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D4Value1\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                } catch {
                    _D4Value1_ = 0;
                }
                D4TextBox1.Text = Convert.ToString(_D4Value1_);
                //2つ目のテキストボックスの値を表示する
                D4TextBox2.Text = Regex.Match(__FormClosingAllText_, @"(?<=^\t*D4Value2\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value;
                try {
                    _D4Value2_ = Convert.ToDecimal(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D4Value2\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                } catch {
                    _D4Value2_ = 0;
                }
                D4TextBox2.Text = Convert.ToString(_D4Value2_);
                //値を表示するテキストボックスに値が入力された時に実行するコード
                D4TextBox1.TextChanged += new System.EventHandler(D4TextBox1_TextChanged);
                D4TextBox2.TextChanged += new System.EventHandler(D4TextBox2_TextChanged);
                //サイコロの振る数を表示する
                D4LengthTextBox.TextChanged += new System.EventHandler(D4LengthTextBox_TextChanged);
                D4LengthTextBox.Text = Regex.Match(__FormClosingAllText_, @"(?<=^\t*D4Length\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value;
                //ボタンの名前にサイコロの面の数を表示する
                try {
                    D4RollButton.Text = Convert.ToString(Math.Max(_D4Value1_, _D4Value2_));
                } catch { }

                //1つ目のテキストボックスの値を表示する
                try {
                    _D5Value1_ = Convert.ToDecimal(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D5Value1\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                } catch {
                    _D5Value1_ = 0;
                }
                D5TextBox1.Text = Convert.ToString(_D5Value1_);
                //2つ目のテキストボックスの値を表示する
                D5TextBox2.Text = Regex.Match(__FormClosingAllText_, @"(?<=^\t*D5Value2\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value;
                try {
                    _D5Value2_ = Convert.ToDecimal(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D5Value2\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                } catch {
                    _D5Value2_ = 0;
                }
                D5TextBox2.Text = Convert.ToString(_D5Value2_);
                //値を表示するテキストボックスに値が入力された時に実行するコード
                D5TextBox1.TextChanged += new System.EventHandler(D5TextBox1_TextChanged);
                D5TextBox2.TextChanged += new System.EventHandler(D5TextBox2_TextChanged);
                //サイコロの振る数を表示する
                D5LengthTextBox.TextChanged += new System.EventHandler(D5LengthTextBox_TextChanged);
                D5LengthTextBox.Text = Regex.Match(__FormClosingAllText_, @"(?<=^\t*D5Length\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value;
                //ボタンの名前にサイコロの面の数を表示する
                try {
                    D5RollButton.Text = Convert.ToString(Math.Max(_D5Value1_, _D5Value2_));
                } catch { }

                //1つ目のテキストボックスの値を表示する
                try {
                    _D6Value1_ = Convert.ToDecimal(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D6Value1\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                } catch {
                    _D6Value1_ = 0;
                }
                D6TextBox1.Text = Convert.ToString(_D6Value1_);
                //2つ目のテキストボックスの値を表示する
                D6TextBox2.Text = Regex.Match(__FormClosingAllText_, @"(?<=^\t*D6Value2\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value;
                try {
                    _D6Value2_ = Convert.ToDecimal(Regex.Match(__FormClosingAllText_, @"(?<=^\t*D6Value2\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
                } catch {
                    _D6Value2_ = 0;
                }
                D6TextBox2.Text = Convert.ToString(_D6Value2_);
                //値を表示するテキストボックスに値が入力された時に実行するコード
                D6TextBox1.TextChanged += new System.EventHandler(D6TextBox1_TextChanged);
                D6TextBox2.TextChanged += new System.EventHandler(D6TextBox2_TextChanged);
                //サイコロの振る数を表示する
                D6LengthTextBox.TextChanged += new System.EventHandler(D6LengthTextBox_TextChanged);
                D6LengthTextBox.Text = Regex.Match(__FormClosingAllText_, @"(?<=^\t*D6Length\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value;
                //ボタンの名前にサイコロの面の数を表示する
                try {
                    // This is the last step of the outer try. Any exception escaping the steps
                    // above lands in the catch below, which empties the text so that Form1_Load
                    // closes the form.
                    D6RollButton.Text = Convert.ToString(Math.Max(_D6Value1_, _D6Value2_));
                } catch { }
            } catch {
                //変数を初期化する
                __FormClosingAllText_ = "";
                //メッセージボックスを表示する
                MessageBox.Show("Error occurred while reading ini.utf8");
            }
        }
        //ホットキーを宣言する、関数
        #region
        //値を返す
        [DllImport("user32.dll")]
        static extern int RegisterHotKey(IntPtr HWnd, int ID, int MOD_KEY, int KEY);
        //値を返す
        [DllImport("user32.dll")]
        static extern int UnregisterHotKey(IntPtr HWnd, int ID);
        #endregion
        //ホットキーを宣言する、定数
        #region
        const int HOTKEY_ID_D1Roll = 1, WM_HOTKEY = 0x0312;
        /// <summary>
        /// Each die has its own ID, from 1 to 6, which is passed to RegisterHotKey and
        /// UnregisterHotKey to tell the hotkeys apart. WM_HOTKEY is the Windows message posted to
        /// the window when a registered combination is pressed.
        /// </summary>
        const int HOTKEY_ID_D2Roll = 2;
        const int HOTKEY_ID_D3Roll = 3;
        const int HOTKEY_ID_D4Roll = 4;
        const int HOTKEY_ID_D5Roll = 5;
        const int HOTKEY_ID_D6Roll = 6;
        #endregion
    }
}
