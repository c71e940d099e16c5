using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Dice
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Layout stays suspended until every panel has all its children added.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.TopCheckBox = new System.Windows.Forms.CheckBox();
			this.D1TextBox1 = new System.Windows.Forms.TextBox();
			this.D1TextBox2 = new System.Windows.Forms.TextBox();
			this.D1RollButton = new System.Windows.Forms.Button();
			this.D1TotalLabel1 = new System.Windows.Forms.Label();
			this.D1TotalLabel2 = new System.Windows.Forms.Label();
			this.D1TotalLabel3 = new System.Windows.Forms.Label();
			this.D1TotalLabel4 = new System.Windows.Forms.Label();
			this.D1TotalLabel5 = new System.Windows.Forms.Label();
			this.D1TotalLabel6 = new System.Windows.Forms.Label();
			this.D1LengthTextBox = new System.Windows.Forms.TextBox();
			this.D1ResultLabel1 = new System.Windows.Forms.Label();
			this.D1ResultLabel2 = new System.Windows.Forms.Label();
			this.D1ResultLabel3 = new System.Windows.Forms.Label();
			this.D1ResultLabel4 = new System.Windows.Forms.Label();
			this.D1ResultLabel5 = new System.Windows.Forms.Label();
			this.D1ResultLabel6 = new System.Windows.Forms.Label();
			this.D1LengthLabel = new System.Windows.Forms.Label();
			this.D2TextBox1 = new System.Windows.Forms.TextBox();
			this.D2TextBox2 = new System.Windows.Forms.TextBox();
			this.D2RollButton = new System.Windows.Forms.Button();
			this.D2TotalLabel1 = new System.Windows.Forms.Label();
			this.D2TotalLabel2 = new System.Windows.Forms.Label();
			this.D2TotalLabel3 = new System.Windows.Forms.Label();
			this.D2TotalLabel4 = new System.Windows.Forms.Label();
			this.D2TotalLabel5 = new System.Windows.Forms.Label();
			this.D2TotalLabel6 = new System.Windows.Forms.Label();
			this.D2LengthTextBox = new System.Windows.Forms.TextBox();
			this.D2ResultLabel1 = new System.Windows.Forms.Label();
			this.D2ResultLabel2 = new System.Windows.Forms.Label();
			this.D2ResultLabel3 = new System.Windows.Forms.Label();
			this.D2ResultLabel4 = new System.Windows.Forms.Label();
			this.D2ResultLabel5 = new System.Windows.Forms.Label();
			this.D2ResultLabel6 = new System.Windows.Forms.Label();
			this.D2LengthLabel = new System.Windows.Forms.Label();
			this.D3TextBox1 = new System.Windows.Forms.TextBox();
			this.D3TextBox2 = new System.Windows.Forms.TextBox();
			this.D3RollButton = new System.Windows.Forms.Button();
			this.D3TotalLabel1 = new System.Windows.Forms.Label();
			this.D3TotalLabel2 = new System.Windows.Forms.Label();
			this.D3TotalLabel3 = new System.Windows.Forms.Label();
			this.D3TotalLabel4 = new System.Windows.Forms.Label();
			this.D3TotalLabel5 = new System.Windows.Forms.Label();
			this.D3TotalLabel6 = new System.Windows.Forms.Label();
			this.D3LengthTextBox = new System.Windows.Forms.TextBox();
			this.D3ResultLabel1 = new System.Windows.Forms.Label();
			this.D3ResultLabel2 = new System.Windows.Forms.Label();
			this.D3ResultLabel3 = new System.Windows.Forms.Label();
			this.D3ResultLabel4 = new System.Windows.Forms.Label();
			this.D3ResultLabel5 = new System.Windows.Forms.Label();
			this.D3ResultLabel6 = new System.Windows.Forms.Label();
			this.D3LengthLabel = new System.Windows.Forms.Label();
			this.D4TextBox1 = new System.Windows.Forms.TextBox();
			this.D4TextBox2 = new System.Windows.Forms.TextBox();
			this.D4RollButton = new System.Windows.Forms.Button();
			this.D4TotalLabel1 = new System.Windows.Forms.Label();
			this.D4TotalLabel2 = new System.Windows.Forms.Label();
			this.D4TotalLabel3 = new System.Windows.Forms.Label();
			this.D4TotalLabel4 = new System.Windows.Forms.Label();
			this.D4TotalLabel5 = new System.Windows.Forms.Label();
			this.D4TotalLabel6 = new System.Windows.Forms.Label();
			this.D4LengthTextBox = new System.Windows.Forms.TextBox();
			this.D4ResultLabel1 = new System.Windows.Forms.Label();
			this.D4ResultLabel2 = new System.Windows.Forms.Label();
			this.D4ResultLabel3 = new System.Windows.Forms.Label();
			this.D4ResultLabel4 = new System.Windows.Forms.Label();
			this.D4ResultLabel5 = new System.Windows.Forms.Label();
			this.D4ResultLabel6 = new System.Windows.Forms.Label();
			this.D4LengthLabel = new System.Windows.Forms.Label();
			this.D5TextBox1 = new System.Windows.Forms.TextBox();
			this.D5TextBox2 = new System.Windows.Forms.TextBox();
			this.D5RollButton = new System.Windows.Forms.Button();
			this.D5TotalLabel1 = new System.Windows.Forms.Label();
			this.D5TotalLabel2 = new System.Windows.Forms.Label();
			this.D5TotalLabel3 = new System.Windows.Forms.Label();
			this.D5TotalLabel4 = new System.Windows.Forms.Label();
			this.D5TotalLabel5 = new System.Windows.Forms.Label();
			this.D5TotalLabel6 = new System.Windows.Forms.Label();
			this.D5LengthTextBox = new System.Windows.Forms.TextBox();
			this.D5ResultLabel1 = new System.Windows.Forms.Label();
			this.D5ResultLabel2 = new System.Windows.Forms.Label();
			this.D5ResultLabel3 = new System.Windows.Forms.Label();
			this.D5ResultLabel4 = new System.Windows.Forms.Label();
			this.D5ResultLabel5 = new System.Windows.Forms.Label();
			this.D5ResultLabel6 = new System.Windows.Forms.Label();
			this.D5LengthLabel = new System.Windows.Forms.Label();
			this.D6TextBox1 = new System.Windows.Forms.TextBox();
			this.D6TextBox2 = new System.Windows.Forms.TextBox();
			this.D6RollButton = new System.Windows.Forms.Button();
			this.D6TotalLabel1 = new System.Windows.Forms.Label();
			this.D6TotalLabel2 = new System.Windows.Forms.Label();
			this.D6TotalLabel3 = new System.Windows.Forms.Label();
			this.D6TotalLabel4 = new System.Windows.Forms.Label();
			this.D6TotalLabel5 = new System.Windows.Forms.Label();
			this.D6TotalLabel6 = new System.Windows.Forms.Label();
			this.D6LengthTextBox = new System.Windows.Forms.TextBox();
			this.D6ResultLabel1 = new System.Windows.Forms.Label();
			this.D6ResultLabel2 = new System.Windows.Forms.Label();
			this.D6ResultLabel3 = new System.Windows.Forms.Label();
			this.D6ResultLabel4 = new System.Windows.Forms.Label();
			this.D6ResultLabel5 = new System.Windows.Forms.Label();
			this.D6ResultLabel6 = new System.Windows.Forms.Label();
			this.D6LengthLabel = new System.Windows.Forms.Label();
			this.D1Panel = new System.Windows.Forms.Panel();
			this.D6Panel = new System.Windows.Forms.Panel();
			this.D5Panel = new System.Windows.Forms.Panel();
			this.D2Panel = new System.Windows.Forms.Panel();
			this.D3Panel = new System.Windows.Forms.Panel();
			this.D4Panel = new System.Windows.Forms.Panel();
			this.GearButton = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.QButton = new System.Windows.Forms.Button();
			this.D1Panel.SuspendLayout();
			this.D6Panel.SuspendLayout();
			this.D5Panel.SuspendLayout();
			this.D2Panel.SuspendLayout();
			this.D3Panel.SuspendLayout();
			this.D4Panel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// TopCheckBox
			// 
			this.TopCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.TopCheckBox.AutoSize = true;
			this.TopCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.TopCheckBox.Location = new System.Drawing.Point(409, 4);
			this.TopCheckBox.Name = "TopCheckBox";
			this.TopCheckBox.Size = new System.Drawing.Size(55, 16);
			this.TopCheckBox.TabIndex = 238;
			this.TopCheckBox.Text = "On top";
			this.TopCheckBox.UseVisualStyleBackColor = true;
			this.TopCheckBox.CheckedChanged += new System.EventHandler(this.TopCheckBox_CheckedChanged);
			// 
			// D1TextBox1
			// 
			this.D1TextBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1TextBox1.Location = new System.Drawing.Point(5, 30);
			this.D1TextBox1.Name = "D1TextBox1";
			this.D1TextBox1.Size = new System.Drawing.Size(110, 19);
			this.D1TextBox1.TabIndex = 188;
			this.D1TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D1TextBox1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D1TextBox1_MouseWheel);
			// 
			// D1TextBox2
			// 
			this.D1TextBox2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1TextBox2.Location = new System.Drawing.Point(5, 55);
			this.D1TextBox2.Name = "D1TextBox2";
			this.D1TextBox2.Size = new System.Drawing.Size(110, 19);
			this.D1TextBox2.TabIndex = 187;
			this.D1TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D1TextBox2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D1TextBox2_MouseWheel);
			// 
			// D1RollButton
			// 
			this.D1RollButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.D1RollButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.D1RollButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1RollButton.Location = new System.Drawing.Point(5, 80);
			this.D1RollButton.Name = "D1RollButton";
			this.D1RollButton.Size = new System.Drawing.Size(110, 69);
			this.D1RollButton.TabIndex = 26;
			this.D1RollButton.UseVisualStyleBackColor = false;
			this.D1RollButton.Click += new System.EventHandler(this.D1RollButton_Click);
			// 
			// D1TotalLabel1
			// 
			this.D1TotalLabel1.BackColor = System.Drawing.Color.DimGray;
			this.D1TotalLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D1TotalLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1TotalLabel1.ForeColor = System.Drawing.Color.White;
			this.D1TotalLabel1.Location = new System.Drawing.Point(63, 155);
			this.D1TotalLabel1.Name = "D1TotalLabel1";
			this.D1TotalLabel1.Size = new System.Drawing.Size(52, 23);
			this.D1TotalLabel1.TabIndex = 263;
			this.D1TotalLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D1TotalLabel1.Click += new System.EventHandler(this.D1TotalLabel1_Click);
			this.D1TotalLabel1.MouseEnter += new System.EventHandler(this.D1TotalLabel1_MouseEnter);
			this.D1TotalLabel1.MouseLeave += new System.EventHandler(this.D1TotalLabel1_MouseLeave);
			// 
			// D1TotalLabel2
			// 
			this.D1TotalLabel2.BackColor = System.Drawing.Color.DimGray;
			this.D1TotalLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D1TotalLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1TotalLabel2.ForeColor = System.Drawing.Color.White;
			this.D1TotalLabel2.Location = new System.Drawing.Point(63, 183);
			this.D1TotalLabel2.Name = "D1TotalLabel2";
			this.D1TotalLabel2.Size = new System.Drawing.Size(52, 23);
			this.D1TotalLabel2.TabIndex = 250;
			this.D1TotalLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D1TotalLabel2.Click += new System.EventHandler(this.D1TotalLabel2_Click);
			this.D1TotalLabel2.MouseEnter += new System.EventHandler(this.D1TotalLabel2_MouseEnter);
			this.D1TotalLabel2.MouseLeave += new System.EventHandler(this.D1TotalLabel2_MouseLeave);
			// 
			// D1TotalLabel3
			// 
			this.D1TotalLabel3.BackColor = System.Drawing.Color.DimGray;
			this.D1TotalLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D1TotalLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1TotalLabel3.ForeColor = System.Drawing.Color.White;
			this.D1TotalLabel3.Location = new System.Drawing.Point(63, 211);
			this.D1TotalLabel3.Name = "D1TotalLabel3";
			this.D1TotalLabel3.Size = new System.Drawing.Size(52, 23);
			this.D1TotalLabel3.TabIndex = 251;
			this.D1TotalLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D1TotalLabel3.Click += new System.EventHandler(this.D1TotalLabel3_Click);
			this.D1TotalLabel3.MouseEnter += new System.EventHandler(this.D1TotalLabel3_MouseEnter);
			this.D1TotalLabel3.MouseLeave += new System.EventHandler(this.D1TotalLabel3_MouseLeave);
			// 
			// D1TotalLabel4
			// 
			this.D1TotalLabel4.BackColor = System.Drawing.Color.DimGray;
			this.D1TotalLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D1TotalLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1TotalLabel4.ForeColor = System.Drawing.Color.White;
			this.D1TotalLabel4.Location = new System.Drawing.Point(63, 239);
			this.D1TotalLabel4.Name = "D1TotalLabel4";
			this.D1TotalLabel4.Size = new System.Drawing.Size(52, 23);
			this.D1TotalLabel4.TabIndex = 252;
			this.D1TotalLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D1TotalLabel4.Click += new System.EventHandler(this.D1TotalLabel4_Click);
			this.D1TotalLabel4.MouseEnter += new System.EventHandler(this.D1TotalLabel4_MouseEnter);
			this.D1TotalLabel4.MouseLeave += new System.EventHandler(this.D1TotalLabel4_MouseLeave);
			// 
			// D1TotalLabel5
			// 
			this.D1TotalLabel5.BackColor = System.Drawing.Color.DimGray;
			this.D1TotalLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D1TotalLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1TotalLabel5.ForeColor = System.Drawing.Color.White;
			this.D1TotalLabel5.Location = new System.Drawing.Point(63, 267);
			this.D1TotalLabel5.Name = "D1TotalLabel5";
			this.D1TotalLabel5.Size = new System.Drawing.Size(52, 23);
			this.D1TotalLabel5.TabIndex = 253;
			this.D1TotalLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D1TotalLabel5.Click += new System.EventHandler(this.D1TotalLabel5_Click);
			this.D1TotalLabel5.MouseEnter += new System.EventHandler(this.D1TotalLabel5_MouseEnter);
			this.D1TotalLabel5.MouseLeave += new System.EventHandler(this.D1TotalLabel5_MouseLeave);
			// 
			// D1TotalLabel6
			// 
			this.D1TotalLabel6.BackColor = System.Drawing.Color.DimGray;
			this.D1TotalLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D1TotalLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1TotalLabel6.ForeColor = System.Drawing.Color.White;
			this.D1TotalLabel6.Location = new System.Drawing.Point(63, 295);
			this.D1TotalLabel6.Name = "D1TotalLabel6";
			this.D1TotalLabel6.Size = new System.Drawing.Size(52, 23);
			this.D1TotalLabel6.TabIndex = 254;
			this.D1TotalLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D1TotalLabel6.Click += new System.EventHandler(this.D1TotalLabel6_Click);
			this.D1TotalLabel6.MouseEnter += new System.EventHandler(this.D1TotalLabel6_MouseEnter);
			this.D1TotalLabel6.MouseLeave += new System.EventHandler(this.D1TotalLabel6_MouseLeave);
			// 
			// D1LengthTextBox
			// 
			this.D1LengthTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1LengthTextBox.Location = new System.Drawing.Point(86, 5);
			this.D1LengthTextBox.Name = "D1LengthTextBox";
			this.D1LengthTextBox.Size = new System.Drawing.Size(29, 19);
			this.D1LengthTextBox.TabIndex = 255;
			this.D1LengthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D1LengthTextBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D1LengthTextBox_MouseWheel);
			// 
			// D1ResultLabel1
			// 
			this.D1ResultLabel1.BackColor = System.Drawing.Color.White;
			this.D1ResultLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D1ResultLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1ResultLabel1.Location = new System.Drawing.Point(5, 155);
			this.D1ResultLabel1.Name = "D1ResultLabel1";
			this.D1ResultLabel1.Size = new System.Drawing.Size(52, 23);
			this.D1ResultLabel1.TabIndex = 256;
			this.D1ResultLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D1ResultLabel1.Click += new System.EventHandler(this.D1ResultLabel1_Click);
			this.D1ResultLabel1.MouseEnter += new System.EventHandler(this.D1ResultLabel1_MouseEnter);
			this.D1ResultLabel1.MouseLeave += new System.EventHandler(this.D1ResultLabel1_MouseLeave);
			// 
			// D1ResultLabel2
			// 
			this.D1ResultLabel2.BackColor = System.Drawing.Color.White;
			this.D1ResultLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D1ResultLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1ResultLabel2.Location = new System.Drawing.Point(5, 183);
			this.D1ResultLabel2.Name = "D1ResultLabel2";
			this.D1ResultLabel2.Size = new System.Drawing.Size(52, 23);
			this.D1ResultLabel2.TabIndex = 257;
			this.D1ResultLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D1ResultLabel2.Click += new System.EventHandler(this.D1ResultLabel2_Click);
			this.D1ResultLabel2.MouseEnter += new System.EventHandler(this.D1ResultLabel2_MouseEnter);
			this.D1ResultLabel2.MouseLeave += new System.EventHandler(this.D1ResultLabel2_MouseLeave);
			// 
			// D1ResultLabel3
			// 
			this.D1ResultLabel3.BackColor = System.Drawing.Color.White;
			this.D1ResultLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D1ResultLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1ResultLabel3.Location = new System.Drawing.Point(5, 211);
			this.D1ResultLabel3.Name = "D1ResultLabel3";
			this.D1ResultLabel3.Size = new System.Drawing.Size(52, 23);
			this.D1ResultLabel3.TabIndex = 261;
			this.D1ResultLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D1ResultLabel3.Click += new System.EventHandler(this.D1ResultLabel3_Click);
			this.D1ResultLabel3.MouseEnter += new System.EventHandler(this.D1ResultLabel3_MouseEnter);
			this.D1ResultLabel3.MouseLeave += new System.EventHandler(this.D1ResultLabel3_MouseLeave);
			// 
			// D1ResultLabel4
			// 
			this.D1ResultLabel4.BackColor = System.Drawing.Color.White;
			this.D1ResultLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D1ResultLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1ResultLabel4.Location = new System.Drawing.Point(5, 239);
			this.D1ResultLabel4.Name = "D1ResultLabel4";
			this.D1ResultLabel4.Size = new System.Drawing.Size(52, 23);
			this.D1ResultLabel4.TabIndex = 260;
			this.D1ResultLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D1ResultLabel4.Click += new System.EventHandler(this.D1ResultLabel4_Click);
			this.D1ResultLabel4.MouseEnter += new System.EventHandler(this.D1ResultLabel4_MouseEnter);
			this.D1ResultLabel4.MouseLeave += new System.EventHandler(this.D1ResultLabel4_MouseLeave);
			// 
			// D1ResultLabel5
			// 
			this.D1ResultLabel5.BackColor = System.Drawing.Color.White;
			this.D1ResultLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D1ResultLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1ResultLabel5.Location = new System.Drawing.Point(5, 267);
			this.D1ResultLabel5.Name = "D1ResultLabel5";
			this.D1ResultLabel5.Size = new System.Drawing.Size(52, 23);
			this.D1ResultLabel5.TabIndex = 259;
			this.D1ResultLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D1ResultLabel5.Click += new System.EventHandler(this.D1ResultLabel5_Click);
			this.D1ResultLabel5.MouseEnter += new System.EventHandler(this.D1ResultLabel5_MouseEnter);
			this.D1ResultLabel5.MouseLeave += new System.EventHandler(this.D1ResultLabel5_MouseLeave);
			// 
			// D1ResultLabel6
			// 
			this.D1ResultLabel6.BackColor = System.Drawing.Color.White;
			this.D1ResultLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D1ResultLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D1ResultLabel6.Location = new System.Drawing.Point(5, 295);
			this.D1ResultLabel6.Name = "D1ResultLabel6";
			this.D1ResultLabel6.Size = new System.Drawing.Size(52, 23);
			this.D1ResultLabel6.TabIndex = 258;
			this.D1ResultLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D1ResultLabel6.Click += new System.EventHandler(this.D1ResultLabel6_Click);
			this.D1ResultLabel6.MouseEnter += new System.EventHandler(this.D1ResultLabel6_MouseEnter);
			this.D1ResultLabel6.MouseLeave += new System.EventHandler(this.D1ResultLabel6_MouseLeave);
			// 
			// D1LengthLabel
			// 
			this.D1LengthLabel.AutoSize = true;
			this.D1LengthLabel.Location = new System.Drawing.Point(6, 3);
			this.D1LengthLabel.Name = "D1LengthLabel";
			this.D1LengthLabel.Size = new System.Drawing.Size(74, 24);
			this.D1LengthLabel.TabIndex = 262;
			this.D1LengthLabel.Text = "After decimal\r\npoint";
			// 
			// D2TextBox1
			// 
			this.D2TextBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2TextBox1.Location = new System.Drawing.Point(5, 30);
			this.D2TextBox1.Name = "D2TextBox1";
			this.D2TextBox1.Size = new System.Drawing.Size(110, 19);
			this.D2TextBox1.TabIndex = 188;
			this.D2TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D2TextBox1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D2TextBox1_MouseWheel);
			// 
			// D2TextBox2
			// 
			this.D2TextBox2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2TextBox2.Location = new System.Drawing.Point(5, 55);
			this.D2TextBox2.Name = "D2TextBox2";
			this.D2TextBox2.Size = new System.Drawing.Size(110, 19);
			this.D2TextBox2.TabIndex = 187;
			this.D2TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D2TextBox2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D2TextBox2_MouseWheel);
			// 
			// D2RollButton
			// 
			this.D2RollButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.D2RollButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.D2RollButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2RollButton.Location = new System.Drawing.Point(5, 80);
			this.D2RollButton.Name = "D2RollButton";
			this.D2RollButton.Size = new System.Drawing.Size(110, 69);
			this.D2RollButton.TabIndex = 26;
			this.D2RollButton.UseVisualStyleBackColor = false;
			this.D2RollButton.Click += new System.EventHandler(this.D2RollButton_Click);
			// 
			// D2TotalLabel1
			// 
			this.D2TotalLabel1.BackColor = System.Drawing.Color.DimGray;
			this.D2TotalLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D2TotalLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2TotalLabel1.ForeColor = System.Drawing.Color.White;
			this.D2TotalLabel1.Location = new System.Drawing.Point(63, 155);
			this.D2TotalLabel1.Name = "D2TotalLabel1";
			this.D2TotalLabel1.Size = new System.Drawing.Size(52, 23);
			this.D2TotalLabel1.TabIndex = 263;
			this.D2TotalLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D2TotalLabel1.Click += new System.EventHandler(this.D2TotalLabel1_Click);
			this.D2TotalLabel1.MouseEnter += new System.EventHandler(this.D2TotalLabel1_MouseEnter);
			this.D2TotalLabel1.MouseLeave += new System.EventHandler(this.D2TotalLabel1_MouseLeave);
			// 
			// D2TotalLabel2
			// 
			this.D2TotalLabel2.BackColor = System.Drawing.Color.DimGray;
			this.D2TotalLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D2TotalLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2TotalLabel2.ForeColor = System.Drawing.Color.White;
			this.D2TotalLabel2.Location = new System.Drawing.Point(63, 183);
			this.D2TotalLabel2.Name = "D2TotalLabel2";
			this.D2TotalLabel2.Size = new System.Drawing.Size(52, 23);
			this.D2TotalLabel2.TabIndex = 250;
			this.D2TotalLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D2TotalLabel2.Click += new System.EventHandler(this.D2TotalLabel2_Click);
			this.D2TotalLabel2.MouseEnter += new System.EventHandler(this.D2TotalLabel2_MouseEnter);
			this.D2TotalLabel2.MouseLeave += new System.EventHandler(this.D2TotalLabel2_MouseLeave);
			// 
			// D2TotalLabel3
			// 
			this.D2TotalLabel3.BackColor = System.Drawing.Color.DimGray;
			this.D2TotalLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D2TotalLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2TotalLabel3.ForeColor = System.Drawing.Color.White;
			this.D2TotalLabel3.Location = new System.Drawing.Point(63, 211);
			this.D2TotalLabel3.Name = "D2TotalLabel3";
			this.D2TotalLabel3.Size = new System.Drawing.Size(52, 23);
			this.D2TotalLabel3.TabIndex = 251;
			this.D2TotalLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D2TotalLabel3.Click += new System.EventHandler(this.D2TotalLabel3_Click);
			this.D2TotalLabel3.MouseEnter += new System.EventHandler(this.D2TotalLabel3_MouseEnter);
			this.D2TotalLabel3.MouseLeave += new System.EventHandler(this.D2TotalLabel3_MouseLeave);
			// 
			// D2TotalLabel4
			// 
			this.D2TotalLabel4.BackColor = System.Drawing.Color.DimGray;
			this.D2TotalLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D2TotalLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2TotalLabel4.ForeColor = System.Drawing.Color.White;
			this.D2TotalLabel4.Location = new System.Drawing.Point(63, 239);
			this.D2TotalLabel4.Name = "D2TotalLabel4";
			this.D2TotalLabel4.Size = new System.Drawing.Size(52, 23);
			this.D2TotalLabel4.TabIndex = 252;
			this.D2TotalLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D2TotalLabel4.Click += new System.EventHandler(this.D2TotalLabel4_Click);
			this.D2TotalLabel4.MouseEnter += new System.EventHandler(this.D2TotalLabel4_MouseEnter);
			this.D2TotalLabel4.MouseLeave += new System.EventHandler(this.D2TotalLabel4_MouseLeave);
			// 
			// D2TotalLabel5
			// 
			this.D2TotalLabel5.BackColor = System.Drawing.Color.DimGray;
			this.D2TotalLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D2TotalLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2TotalLabel5.ForeColor = System.Drawing.Color.White;
			this.D2TotalLabel5.Location = new System.Drawing.Point(63, 267);
			this.D2TotalLabel5.Name = "D2TotalLabel5";
			this.D2TotalLabel5.Size = new System.Drawing.Size(52, 23);
			this.D2TotalLabel5.TabIndex = 253;
			this.D2TotalLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D2TotalLabel5.Click += new System.EventHandler(this.D2TotalLabel5_Click);
			this.D2TotalLabel5.MouseEnter += new System.EventHandler(this.D2TotalLabel5_MouseEnter);
			this.D2TotalLabel5.MouseLeave += new System.EventHandler(this.D2TotalLabel5_MouseLeave);
			// 
			// D2TotalLabel6
			// 
			this.D2TotalLabel6.BackColor = System.Drawing.Color.DimGray;
			this.D2TotalLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D2TotalLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2TotalLabel6.ForeColor = System.Drawing.Color.White;
			this.D2TotalLabel6.Location = new System.Drawing.Point(63, 295);
			this.D2TotalLabel6.Name = "D2TotalLabel6";
			this.D2TotalLabel6.Size = new System.Drawing.Size(52, 23);
			this.D2TotalLabel6.TabIndex = 254;
			this.D2TotalLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D2TotalLabel6.Click += new System.EventHandler(this.D2TotalLabel6_Click);
			this.D2TotalLabel6.MouseEnter += new System.EventHandler(this.D2TotalLabel6_MouseEnter);
			this.D2TotalLabel6.MouseLeave += new System.EventHandler(this.D2TotalLabel6_MouseLeave);
			// 
			// D2LengthTextBox
			// 
			this.D2LengthTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2LengthTextBox.Location = new System.Drawing.Point(86, 5);
			this.D2LengthTextBox.Name = "D2LengthTextBox";
			this.D2LengthTextBox.Size = new System.Drawing.Size(29, 19);
			this.D2LengthTextBox.TabIndex = 255;
			this.D2LengthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D2LengthTextBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D2LengthTextBox_MouseWheel);
			// 
			// D2ResultLabel1
			// 
			this.D2ResultLabel1.BackColor = System.Drawing.Color.White;
			this.D2ResultLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D2ResultLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2ResultLabel1.Location = new System.Drawing.Point(5, 155);
			this.D2ResultLabel1.Name = "D2ResultLabel1";
			this.D2ResultLabel1.Size = new System.Drawing.Size(52, 23);
			this.D2ResultLabel1.TabIndex = 256;
			this.D2ResultLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D2ResultLabel1.Click += new System.EventHandler(this.D2ResultLabel1_Click);
			this.D2ResultLabel1.MouseEnter += new System.EventHandler(this.D2ResultLabel1_MouseEnter);
			this.D2ResultLabel1.MouseLeave += new System.EventHandler(this.D2ResultLabel1_MouseLeave);
			// 
			// D2ResultLabel2
			// 
			this.D2ResultLabel2.BackColor = System.Drawing.Color.White;
			this.D2ResultLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D2ResultLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2ResultLabel2.Location = new System.Drawing.Point(5, 183);
			this.D2ResultLabel2.Name = "D2ResultLabel2";
			this.D2ResultLabel2.Size = new System.Drawing.Size(52, 23);
			this.D2ResultLabel2.TabIndex = 257;
			this.D2ResultLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D2ResultLabel2.Click += new System.EventHandler(this.D2ResultLabel2_Click);
			this.D2ResultLabel2.MouseEnter += new System.EventHandler(this.D2ResultLabel2_MouseEnter);
			this.D2ResultLabel2.MouseLeave += new System.EventHandler(this.D2ResultLabel2_MouseLeave);
			// 
			// D2ResultLabel3
			// 
			this.D2ResultLabel3.BackColor = System.Drawing.Color.White;
			this.D2ResultLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D2ResultLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2ResultLabel3.Location = new System.Drawing.Point(5, 211);
			this.D2ResultLabel3.Name = "D2ResultLabel3";
			this.D2ResultLabel3.Size = new System.Drawing.Size(52, 23);
			this.D2ResultLabel3.TabIndex = 261;
			this.D2ResultLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D2ResultLabel3.Click += new System.EventHandler(this.D2ResultLabel3_Click);
			this.D2ResultLabel3.MouseEnter += new System.EventHandler(this.D2ResultLabel3_MouseEnter);
			this.D2ResultLabel3.MouseLeave += new System.EventHandler(this.D2ResultLabel3_MouseLeave);
			// 
			// D2ResultLabel4
			// 
			this.D2ResultLabel4.BackColor = System.Drawing.Color.White;
			this.D2ResultLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D2ResultLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2ResultLabel4.Location = new System.Drawing.Point(5, 239);
			this.D2ResultLabel4.Name = "D2ResultLabel4";
			this.D2ResultLabel4.Size = new System.Drawing.Size(52, 23);
			this.D2ResultLabel4.TabIndex = 260;
			this.D2ResultLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D2ResultLabel4.Click += new System.EventHandler(this.D2ResultLabel4_Click);
			this.D2ResultLabel4.MouseEnter += new System.EventHandler(this.D2ResultLabel4_MouseEnter);
			this.D2ResultLabel4.MouseLeave += new System.EventHandler(this.D2ResultLabel4_MouseLeave);
			// 
			// D2ResultLabel5
			// 
			this.D2ResultLabel5.BackColor = System.Drawing.Color.White;
			this.D2ResultLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D2ResultLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2ResultLabel5.Location = new System.Drawing.Point(5, 267);
			this.D2ResultLabel5.Name = "D2ResultLabel5";
			this.D2ResultLabel5.Size = new System.Drawing.Size(52, 23);
			this.D2ResultLabel5.TabIndex = 259;
			this.D2ResultLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D2ResultLabel5.Click += new System.EventHandler(this.D2ResultLabel5_Click);
			this.D2ResultLabel5.MouseEnter += new System.EventHandler(this.D2ResultLabel5_MouseEnter);
			this.D2ResultLabel5.MouseLeave += new System.EventHandler(this.D2ResultLabel5_MouseLeave);
			// 
			// D2ResultLabel6
			// 
			this.D2ResultLabel6.BackColor = System.Drawing.Color.White;
			this.D2ResultLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D2ResultLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D2ResultLabel6.Location = new System.Drawing.Point(5, 295);
			this.D2ResultLabel6.Name = "D2ResultLabel6";
			this.D2ResultLabel6.Size = new System.Drawing.Size(52, 23);
			this.D2ResultLabel6.TabIndex = 258;
			this.D2ResultLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D2ResultLabel6.Click += new System.EventHandler(this.D2ResultLabel6_Click);
			this.D2ResultLabel6.MouseEnter += new System.EventHandler(this.D2ResultLabel6_MouseEnter);
			this.D2ResultLabel6.MouseLeave += new System.EventHandler(this.D2ResultLabel6_MouseLeave);
			// 
			// D2LengthLabel
			// 
			this.D2LengthLabel.AutoSize = true;
			this.D2LengthLabel.Location = new System.Drawing.Point(6, 3);
			this.D2LengthLabel.Name = "D2LengthLabel";
			this.D2LengthLabel.Size = new System.Drawing.Size(74, 24);
			this.D2LengthLabel.TabIndex = 262;
			this.D2LengthLabel.Text = "After decimal\r\npoint";
			// 
			// D3TextBox1
			// 
			this.D3TextBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3TextBox1.Location = new System.Drawing.Point(5, 30);
			this.D3TextBox1.Name = "D3TextBox1";
			this.D3TextBox1.Size = new System.Drawing.Size(110, 19);
			this.D3TextBox1.TabIndex = 188;
			this.D3TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D3TextBox1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D3TextBox1_MouseWheel);
			// 
			// D3TextBox2
			// 
			this.D3TextBox2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3TextBox2.Location = new System.Drawing.Point(5, 55);
			this.D3TextBox2.Name = "D3TextBox2";
			this.D3TextBox2.Size = new System.Drawing.Size(110, 19);
			this.D3TextBox2.TabIndex = 187;
			this.D3TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D3TextBox2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D3TextBox2_MouseWheel);
			// 
			// D3RollButton
			// 
			this.D3RollButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.D3RollButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.D3RollButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3RollButton.Location = new System.Drawing.Point(5, 80);
			this.D3RollButton.Name = "D3RollButton";
			this.D3RollButton.Size = new System.Drawing.Size(110, 69);
			this.D3RollButton.TabIndex = 26;
			this.D3RollButton.UseVisualStyleBackColor = false;
			this.D3RollButton.Click += new System.EventHandler(this.D3RollButton_Click);
			// 
			// D3TotalLabel1
			// 
			this.D3TotalLabel1.BackColor = System.Drawing.Color.DimGray;
			this.D3TotalLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D3TotalLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3TotalLabel1.ForeColor = System.Drawing.Color.White;
			this.D3TotalLabel1.Location = new System.Drawing.Point(63, 155);
			this.D3TotalLabel1.Name = "D3TotalLabel1";
			this.D3TotalLabel1.Size = new System.Drawing.Size(52, 23);
			this.D3TotalLabel1.TabIndex = 263;
			this.D3TotalLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D3TotalLabel1.Click += new System.EventHandler(this.D3TotalLabel1_Click);
			this.D3TotalLabel1.MouseEnter += new System.EventHandler(this.D3TotalLabel1_MouseEnter);
			this.D3TotalLabel1.MouseLeave += new System.EventHandler(this.D3TotalLabel1_MouseLeave);
			// 
			// D3TotalLabel2
			// 
			this.D3TotalLabel2.BackColor = System.Drawing.Color.DimGray;
			this.D3TotalLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D3TotalLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3TotalLabel2.ForeColor = System.Drawing.Color.White;
			this.D3TotalLabel2.Location = new System.Drawing.Point(63, 183);
			this.D3TotalLabel2.Name = "D3TotalLabel2";
			this.D3TotalLabel2.Size = new System.Drawing.Size(52, 23);
			this.D3TotalLabel2.TabIndex = 250;
			this.D3TotalLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D3TotalLabel2.Click += new System.EventHandler(this.D3TotalLabel2_Click);
			this.D3TotalLabel2.MouseEnter += new System.EventHandler(this.D3TotalLabel2_MouseEnter);
			this.D3TotalLabel2.MouseLeave += new System.EventHandler(this.D3TotalLabel2_MouseLeave);
			// 
			// D3TotalLabel3
			// 
			this.D3TotalLabel3.BackColor = System.Drawing.Color.DimGray;
			this.D3TotalLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D3TotalLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3TotalLabel3.ForeColor = System.Drawing.Color.White;
			this.D3TotalLabel3.Location = new System.Drawing.Point(63, 211);
			this.D3TotalLabel3.Name = "D3TotalLabel3";
			this.D3TotalLabel3.Size = new System.Drawing.Size(52, 23);
			this.D3TotalLabel3.TabIndex = 251;
			this.D3TotalLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D3TotalLabel3.Click += new System.EventHandler(this.D3TotalLabel3_Click);
			this.D3TotalLabel3.MouseEnter += new System.EventHandler(this.D3TotalLabel3_MouseEnter);
			this.D3TotalLabel3.MouseLeave += new System.EventHandler(this.D3TotalLabel3_MouseLeave);
			// 
			// D3TotalLabel4
			// 
			this.D3TotalLabel4.BackColor = System.Drawing.Color.DimGray;
			this.D3TotalLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D3TotalLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3TotalLabel4.ForeColor = System.Drawing.Color.White;
			this.D3TotalLabel4.Location = new System.Drawing.Point(63, 239);
			this.D3TotalLabel4.Name = "D3TotalLabel4";
			this.D3TotalLabel4.Size = new System.Drawing.Size(52, 23);
			this.D3TotalLabel4.TabIndex = 252;
			this.D3TotalLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D3TotalLabel4.Click += new System.EventHandler(this.D3TotalLabel4_Click);
			this.D3TotalLabel4.MouseEnter += new System.EventHandler(this.D3TotalLabel4_MouseEnter);
			this.D3TotalLabel4.MouseLeave += new System.EventHandler(this.D3TotalLabel4_MouseLeave);
			// 
			// D3TotalLabel5
			// 
			this.D3TotalLabel5.BackColor = System.Drawing.Color.DimGray;
			this.D3TotalLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D3TotalLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3TotalLabel5.ForeColor = System.Drawing.Color.White;
			this.D3TotalLabel5.Location = new System.Drawing.Point(63, 267);
			this.D3TotalLabel5.Name = "D3TotalLabel5";
			this.D3TotalLabel5.Size = new System.Drawing.Size(52, 23);
			this.D3TotalLabel5.TabIndex = 253;
			this.D3TotalLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D3TotalLabel5.Click += new System.EventHandler(this.D3TotalLabel5_Click);
			this.D3TotalLabel5.MouseEnter += new System.EventHandler(this.D3TotalLabel5_MouseEnter);
			this.D3TotalLabel5.MouseLeave += new System.EventHandler(this.D3TotalLabel5_MouseLeave);
			// 
			// D3TotalLabel6
			// 
			this.D3TotalLabel6.BackColor = System.Drawing.Color.DimGray;
			this.D3TotalLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D3TotalLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3TotalLabel6.ForeColor = System.Drawing.Color.White;
			this.D3TotalLabel6.Location = new System.Drawing.Point(63, 295);
			this.D3TotalLabel6.Name = "D3TotalLabel6";
			this.D3TotalLabel6.Size = new System.Drawing.Size(52, 23);
			this.D3TotalLabel6.TabIndex = 254;
			this.D3TotalLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D3TotalLabel6.Click += new System.EventHandler(this.D3TotalLabel6_Click);
			this.D3TotalLabel6.MouseEnter += new System.EventHandler(this.D3TotalLabel6_MouseEnter);
			this.D3TotalLabel6.MouseLeave += new System.EventHandler(this.D3TotalLabel6_MouseLeave);
			// 
			// D3LengthTextBox
			// 
			this.D3LengthTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3LengthTextBox.Location = new System.Drawing.Point(86, 5);
			this.D3LengthTextBox.Name = "D3LengthTextBox";
			this.D3LengthTextBox.Size = new System.Drawing.Size(29, 19);
			this.D3LengthTextBox.TabIndex = 255;
			this.D3LengthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D3LengthTextBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D3LengthTextBox_MouseWheel);
			// 
			// D3ResultLabel1
			// 
			this.D3ResultLabel1.BackColor = System.Drawing.Color.White;
			this.D3ResultLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D3ResultLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3ResultLabel1.Location = new System.Drawing.Point(5, 155);
			this.D3ResultLabel1.Name = "D3ResultLabel1";
			this.D3ResultLabel1.Size = new System.Drawing.Size(52, 23);
			this.D3ResultLabel1.TabIndex = 256;
			this.D3ResultLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D3ResultLabel1.Click += new System.EventHandler(this.D3ResultLabel1_Click);
			this.D3ResultLabel1.MouseEnter += new System.EventHandler(this.D3ResultLabel1_MouseEnter);
			this.D3ResultLabel1.MouseLeave += new System.EventHandler(this.D3ResultLabel1_MouseLeave);
			// 
			// D3ResultLabel2
			// 
			this.D3ResultLabel2.BackColor = System.Drawing.Color.White;
			this.D3ResultLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D3ResultLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3ResultLabel2.Location = new System.Drawing.Point(5, 183);
			this.D3ResultLabel2.Name = "D3ResultLabel2";
			this.D3ResultLabel2.Size = new System.Drawing.Size(52, 23);
			this.D3ResultLabel2.TabIndex = 257;
			this.D3ResultLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D3ResultLabel2.Click += new System.EventHandler(this.D3ResultLabel2_Click);
			this.D3ResultLabel2.MouseEnter += new System.EventHandler(this.D3ResultLabel2_MouseEnter);
			this.D3ResultLabel2.MouseLeave += new System.EventHandler(this.D3ResultLabel2_MouseLeave);
			// 
			// D3ResultLabel3
			// 
			this.D3ResultLabel3.BackColor = System.Drawing.Color.White;
			this.D3ResultLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D3ResultLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3ResultLabel3.Location = new System.Drawing.Point(5, 211);
			this.D3ResultLabel3.Name = "D3ResultLabel3";
			this.D3ResultLabel3.Size = new System.Drawing.Size(52, 23);
			this.D3ResultLabel3.TabIndex = 261;
			this.D3ResultLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D3ResultLabel3.Click += new System.EventHandler(this.D3ResultLabel3_Click);
			this.D3ResultLabel3.MouseEnter += new System.EventHandler(this.D3ResultLabel3_MouseEnter);
			this.D3ResultLabel3.MouseLeave += new System.EventHandler(this.D3ResultLabel3_MouseLeave);
			// 
			// D3ResultLabel4
			// 
			this.D3ResultLabel4.BackColor = System.Drawing.Color.White;
			this.D3ResultLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D3ResultLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3ResultLabel4.Location = new System.Drawing.Point(5, 239);
			this.D3ResultLabel4.Name = "D3ResultLabel4";
			this.D3ResultLabel4.Size = new System.Drawing.Size(52, 23);
			this.D3ResultLabel4.TabIndex = 260;
			this.D3ResultLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D3ResultLabel4.Click += new System.EventHandler(this.D3ResultLabel4_Click);
			this.D3ResultLabel4.MouseEnter += new System.EventHandler(this.D3ResultLabel4_MouseEnter);
			this.D3ResultLabel4.MouseLeave += new System.EventHandler(this.D3ResultLabel4_MouseLeave);
			// 
			// D3ResultLabel5
			// 
			this.D3ResultLabel5.BackColor = System.Drawing.Color.White;
			this.D3ResultLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D3ResultLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3ResultLabel5.Location = new System.Drawing.Point(5, 267);
			this.D3ResultLabel5.Name = "D3ResultLabel5";
			this.D3ResultLabel5.Size = new System.Drawing.Size(52, 23);
			this.D3ResultLabel5.TabIndex = 259;
			this.D3ResultLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D3ResultLabel5.Click += new System.EventHandler(this.D3ResultLabel5_Click);
			this.D3ResultLabel5.MouseEnter += new System.EventHandler(this.D3ResultLabel5_MouseEnter);
			this.D3ResultLabel5.MouseLeave += new System.EventHandler(this.D3ResultLabel5_MouseLeave);
			// 
			// D3ResultLabel6
			// 
			this.D3ResultLabel6.BackColor = System.Drawing.Color.White;
			this.D3ResultLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D3ResultLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D3ResultLabel6.Location = new System.Drawing.Point(5, 295);
			this.D3ResultLabel6.Name = "D3ResultLabel6";
			this.D3ResultLabel6.Size = new System.Drawing.Size(52, 23);
			this.D3ResultLabel6.TabIndex = 258;
			this.D3ResultLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D3ResultLabel6.Click += new System.EventHandler(this.D3ResultLabel6_Click);
			this.D3ResultLabel6.MouseEnter += new System.EventHandler(this.D3ResultLabel6_MouseEnter);
			this.D3ResultLabel6.MouseLeave += new System.EventHandler(this.D3ResultLabel6_MouseLeave);
			// 
			// D3LengthLabel
			// 
			this.D3LengthLabel.AutoSize = true;
			this.D3LengthLabel.Location = new System.Drawing.Point(6, 3);
			this.D3LengthLabel.Name = "D3LengthLabel";
			this.D3LengthLabel.Size = new System.Drawing.Size(74, 24);
			this.D3LengthLabel.TabIndex = 262;
			this.D3LengthLabel.Text = "After decimal\r\npoint";
			// 
			// D4TextBox1
			// 
			this.D4TextBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4TextBox1.Location = new System.Drawing.Point(5, 30);
			this.D4TextBox1.Name = "D4TextBox1";
			this.D4TextBox1.Size = new System.Drawing.Size(110, 19);
			this.D4TextBox1.TabIndex = 188;
			this.D4TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D4TextBox1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D4TextBox1_MouseWheel);
			// 
			// D4TextBox2
			// 
			this.D4TextBox2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4TextBox2.Location = new System.Drawing.Point(5, 55);
			this.D4TextBox2.Name = "D4TextBox2";
			this.D4TextBox2.Size = new System.Drawing.Size(110, 19);
			this.D4TextBox2.TabIndex = 187;
			this.D4TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D4TextBox2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D4TextBox2_MouseWheel);
			// 
			// D4RollButton
			// 
			this.D4RollButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.D4RollButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.D4RollButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4RollButton.Location = new System.Drawing.Point(5, 80);
			this.D4RollButton.Name = "D4RollButton";
			this.D4RollButton.Size = new System.Drawing.Size(110, 69);
			this.D4RollButton.TabIndex = 26;
			this.D4RollButton.UseVisualStyleBackColor = false;
			this.D4RollButton.Click += new System.EventHandler(this.D4RollButton_Click);
			// 
			// D4TotalLabel1
			// 
			this.D4TotalLabel1.BackColor = System.Drawing.Color.DimGray;
			this.D4TotalLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D4TotalLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4TotalLabel1.ForeColor = System.Drawing.Color.White;
			this.D4TotalLabel1.Location = new System.Drawing.Point(63, 155);
			this.D4TotalLabel1.Name = "D4TotalLabel1";
			this.D4TotalLabel1.Size = new System.Drawing.Size(52, 23);
			this.D4TotalLabel1.TabIndex = 263;
			this.D4TotalLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D4TotalLabel1.Click += new System.EventHandler(this.D4TotalLabel1_Click);
			this.D4TotalLabel1.MouseEnter += new System.EventHandler(this.D4TotalLabel1_MouseEnter);
			this.D4TotalLabel1.MouseLeave += new System.EventHandler(this.D4TotalLabel1_MouseLeave);
			// 
			// D4TotalLabel2
			// 
			this.D4TotalLabel2.BackColor = System.Drawing.Color.DimGray;
			this.D4TotalLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D4TotalLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4TotalLabel2.ForeColor = System.Drawing.Color.White;
			this.D4TotalLabel2.Location = new System.Drawing.Point(63, 183);
			this.D4TotalLabel2.Name = "D4TotalLabel2";
			this.D4TotalLabel2.Size = new System.Drawing.Size(52, 23);
			this.D4TotalLabel2.TabIndex = 250;
			this.D4TotalLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D4TotalLabel2.Click += new System.EventHandler(this.D4TotalLabel2_Click);
			this.D4TotalLabel2.MouseEnter += new System.EventHandler(this.D4TotalLabel2_MouseEnter);
			this.D4TotalLabel2.MouseLeave += new System.EventHandler(this.D4TotalLabel2_MouseLeave);
			// 
			// D4TotalLabel3
			// 
			this.D4TotalLabel3.BackColor = System.Drawing.Color.DimGray;
			this.D4TotalLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D4TotalLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4TotalLabel3.ForeColor = System.Drawing.Color.White;
			this.D4TotalLabel3.Location = new System.Drawing.Point(63, 211);
			this.D4TotalLabel3.Name = "D4TotalLabel3";
			this.D4TotalLabel3.Size = new System.Drawing.Size(52, 23);
			this.D4TotalLabel3.TabIndex = 251;
			this.D4TotalLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D4TotalLabel3.Click += new System.EventHandler(this.D4TotalLabel3_Click);
			this.D4TotalLabel3.MouseEnter += new System.EventHandler(this.D4TotalLabel3_MouseEnter);
			this.D4TotalLabel3.MouseLeave += new System.EventHandler(this.D4TotalLabel3_MouseLeave);
			// 
			// D4TotalLabel4
			// 
			this.D4TotalLabel4.BackColor = System.Drawing.Color.DimGray;
			this.D4TotalLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D4TotalLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4TotalLabel4.ForeColor = System.Drawing.Color.White;
			this.D4TotalLabel4.Location = new System.Drawing.Point(63, 239);
			this.D4TotalLabel4.Name = "D4TotalLabel4";
			this.D4TotalLabel4.Size = new System.Drawing.Size(52, 23);
			this.D4TotalLabel4.TabIndex = 252;
			this.D4TotalLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D4TotalLabel4.Click += new System.EventHandler(this.D4TotalLabel4_Click);
			this.D4TotalLabel4.MouseEnter += new System.EventHandler(this.D4TotalLabel4_MouseEnter);
			this.D4TotalLabel4.MouseLeave += new System.EventHandler(this.D4TotalLabel4_MouseLeave);
			// 
			// D4TotalLabel5
			// 
			this.D4TotalLabel5.BackColor = System.Drawing.Color.DimGray;
			this.D4TotalLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D4TotalLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4TotalLabel5.ForeColor = System.Drawing.Color.White;
			this.D4TotalLabel5.Location = new System.Drawing.Point(63, 267);
			this.D4TotalLabel5.Name = "D4TotalLabel5";
			this.D4TotalLabel5.Size = new System.Drawing.Size(52, 23);
			this.D4TotalLabel5.TabIndex = 253;
			this.D4TotalLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D4TotalLabel5.Click += new System.EventHandler(this.D4TotalLabel5_Click);
			this.D4TotalLabel5.MouseEnter += new System.EventHandler(this.D4TotalLabel5_MouseEnter);
			this.D4TotalLabel5.MouseLeave += new System.EventHandler(this.D4TotalLabel5_MouseLeave);
			// 
			// D4TotalLabel6
			// 
			this.D4TotalLabel6.BackColor = System.Drawing.Color.DimGray;
			this.D4TotalLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D4TotalLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4TotalLabel6.ForeColor = System.Drawing.Color.White;
			this.D4TotalLabel6.Location = new System.Drawing.Point(63, 295);
			this.D4TotalLabel6.Name = "D4TotalLabel6";
			this.D4TotalLabel6.Size = new System.Drawing.Size(52, 23);
			this.D4TotalLabel6.TabIndex = 254;
			this.D4TotalLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D4TotalLabel6.Click += new System.EventHandler(this.D4TotalLabel6_Click);
			this.D4TotalLabel6.MouseEnter += new System.EventHandler(this.D4TotalLabel6_MouseEnter);
			this.D4TotalLabel6.MouseLeave += new System.EventHandler(this.D4TotalLabel6_MouseLeave);
			// 
			// D4LengthTextBox
			// 
			this.D4LengthTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4LengthTextBox.Location = new System.Drawing.Point(86, 5);
			this.D4LengthTextBox.Name = "D4LengthTextBox";
			this.D4LengthTextBox.Size = new System.Drawing.Size(29, 19);
			this.D4LengthTextBox.TabIndex = 255;
			this.D4LengthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D4LengthTextBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D4LengthTextBox_MouseWheel);
			// 
			// D4ResultLabel1
			// 
			this.D4ResultLabel1.BackColor = System.Drawing.Color.White;
			this.D4ResultLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D4ResultLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4ResultLabel1.Location = new System.Drawing.Point(5, 155);
			this.D4ResultLabel1.Name = "D4ResultLabel1";
			this.D4ResultLabel1.Size = new System.Drawing.Size(52, 23);
			this.D4ResultLabel1.TabIndex = 256;
			this.D4ResultLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D4ResultLabel1.Click += new System.EventHandler(this.D4ResultLabel1_Click);
			this.D4ResultLabel1.MouseEnter += new System.EventHandler(this.D4ResultLabel1_MouseEnter);
			this.D4ResultLabel1.MouseLeave += new System.EventHandler(this.D4ResultLabel1_MouseLeave);
			// 
			// D4ResultLabel2
			// 
			this.D4ResultLabel2.BackColor = System.Drawing.Color.White;
			this.D4ResultLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D4ResultLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4ResultLabel2.Location = new System.Drawing.Point(5, 183);
			this.D4ResultLabel2.Name = "D4ResultLabel2";
			this.D4ResultLabel2.Size = new System.Drawing.Size(52, 23);
			this.D4ResultLabel2.TabIndex = 257;
			this.D4ResultLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D4ResultLabel2.Click += new System.EventHandler(this.D4ResultLabel2_Click);
			this.D4ResultLabel2.MouseEnter += new System.EventHandler(this.D4ResultLabel2_MouseEnter);
			this.D4ResultLabel2.MouseLeave += new System.EventHandler(this.D4ResultLabel2_MouseLeave);
			// 
			// D4ResultLabel3
			// 
			this.D4ResultLabel3.BackColor = System.Drawing.Color.White;
			this.D4ResultLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D4ResultLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4ResultLabel3.Location = new System.Drawing.Point(5, 211);
			this.D4ResultLabel3.Name = "D4ResultLabel3";
			this.D4ResultLabel3.Size = new System.Drawing.Size(52, 23);
			this.D4ResultLabel3.TabIndex = 261;
			this.D4ResultLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D4ResultLabel3.Click += new System.EventHandler(this.D4ResultLabel3_Click);
			this.D4ResultLabel3.MouseEnter += new System.EventHandler(this.D4ResultLabel3_MouseEnter);
			this.D4ResultLabel3.MouseLeave += new System.EventHandler(this.D4ResultLabel3_MouseLeave);
			// 
			// D4ResultLabel4
			// 
			this.D4ResultLabel4.BackColor = System.Drawing.Color.White;
			this.D4ResultLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D4ResultLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4ResultLabel4.Location = new System.Drawing.Point(5, 239);
			this.D4ResultLabel4.Name = "D4ResultLabel4";
			this.D4ResultLabel4.Size = new System.Drawing.Size(52, 23);
			this.D4ResultLabel4.TabIndex = 260;
			this.D4ResultLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D4ResultLabel4.Click += new System.EventHandler(this.D4ResultLabel4_Click);
			this.D4ResultLabel4.MouseEnter += new System.EventHandler(this.D4ResultLabel4_MouseEnter);
			this.D4ResultLabel4.MouseLeave += new System.EventHandler(this.D4ResultLabel4_MouseLeave);
			// 
			// D4ResultLabel5
			// 
			this.D4ResultLabel5.BackColor = System.Drawing.Color.White;
			this.D4ResultLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D4ResultLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4ResultLabel5.Location = new System.Drawing.Point(5, 267);
			this.D4ResultLabel5.Name = "D4ResultLabel5";
			this.D4ResultLabel5.Size = new System.Drawing.Size(52, 23);
			this.D4ResultLabel5.TabIndex = 259;
			this.D4ResultLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D4ResultLabel5.Click += new System.EventHandler(this.D4ResultLabel5_Click);
			this.D4ResultLabel5.MouseEnter += new System.EventHandler(this.D4ResultLabel5_MouseEnter);
			this.D4ResultLabel5.MouseLeave += new System.EventHandler(this.D4ResultLabel5_MouseLeave);
			// 
			// D4ResultLabel6
			// 
			this.D4ResultLabel6.BackColor = System.Drawing.Color.White;
			this.D4ResultLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D4ResultLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D4ResultLabel6.Location = new System.Drawing.Point(5, 295);
			this.D4ResultLabel6.Name = "D4ResultLabel6";
			this.D4ResultLabel6.Size = new System.Drawing.Size(52, 23);
			this.D4ResultLabel6.TabIndex = 258;
			this.D4ResultLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D4ResultLabel6.Click += new System.EventHandler(this.D4ResultLabel6_Click);
			this.D4ResultLabel6.MouseEnter += new System.EventHandler(this.D4ResultLabel6_MouseEnter);
			this.D4ResultLabel6.MouseLeave += new System.EventHandler(this.D4ResultLabel6_MouseLeave);
			// 
			// D4LengthLabel
			// 
			this.D4LengthLabel.AutoSize = true;
			this.D4LengthLabel.Location = new System.Drawing.Point(6, 3);
			this.D4LengthLabel.Name = "D4LengthLabel";
			this.D4LengthLabel.Size = new System.Drawing.Size(74, 24);
			this.D4LengthLabel.TabIndex = 262;
			this.D4LengthLabel.Text = "After decimal\r\npoint";
			// 
			// D5TextBox1
			// 
			this.D5TextBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5TextBox1.Location = new System.Drawing.Point(5, 30);
			this.D5TextBox1.Name = "D5TextBox1";
			this.D5TextBox1.Size = new System.Drawing.Size(238, 19);
			this.D5TextBox1.TabIndex = 188;
			this.D5TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D5TextBox1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D5TextBox1_MouseWheel);
			// 
			// D5TextBox2
			// 
			this.D5TextBox2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5TextBox2.Location = new System.Drawing.Point(5, 55);
			this.D5TextBox2.Name = "D5TextBox2";
			this.D5TextBox2.Size = new System.Drawing.Size(238, 19);
			this.D5TextBox2.TabIndex = 187;
			this.D5TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D5TextBox2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D5TextBox2_MouseWheel);
			// 
			// D5RollButton
			// 
			this.D5RollButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.D5RollButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.D5RollButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5RollButton.Location = new System.Drawing.Point(5, 80);
			this.D5RollButton.Name = "D5RollButton";
			this.D5RollButton.Size = new System.Drawing.Size(238, 69);
			this.D5RollButton.TabIndex = 26;
			this.D5RollButton.UseVisualStyleBackColor = false;
			this.D5RollButton.Click += new System.EventHandler(this.D5RollButton_Click);
			// 
			// D5TotalLabel1
			// 
			this.D5TotalLabel1.BackColor = System.Drawing.Color.DimGray;
			this.D5TotalLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D5TotalLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5TotalLabel1.ForeColor = System.Drawing.Color.White;
			this.D5TotalLabel1.Location = new System.Drawing.Point(127, 155);
			this.D5TotalLabel1.Name = "D5TotalLabel1";
			this.D5TotalLabel1.Size = new System.Drawing.Size(116, 23);
			this.D5TotalLabel1.TabIndex = 263;
			this.D5TotalLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D5TotalLabel1.Click += new System.EventHandler(this.D5TotalLabel1_Click);
			this.D5TotalLabel1.MouseEnter += new System.EventHandler(this.D5TotalLabel1_MouseEnter);
			this.D5TotalLabel1.MouseLeave += new System.EventHandler(this.D5TotalLabel1_MouseLeave);
			// 
			// D5TotalLabel2
			// 
			this.D5TotalLabel2.BackColor = System.Drawing.Color.DimGray;
			this.D5TotalLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D5TotalLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5TotalLabel2.ForeColor = System.Drawing.Color.White;
			this.D5TotalLabel2.Location = new System.Drawing.Point(127, 183);
			this.D5TotalLabel2.Name = "D5TotalLabel2";
			this.D5TotalLabel2.Size = new System.Drawing.Size(116, 23);
			this.D5TotalLabel2.TabIndex = 250;
			this.D5TotalLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D5TotalLabel2.Click += new System.EventHandler(this.D5TotalLabel2_Click);
			this.D5TotalLabel2.MouseEnter += new System.EventHandler(this.D5TotalLabel2_MouseEnter);
			this.D5TotalLabel2.MouseLeave += new System.EventHandler(this.D5TotalLabel2_MouseLeave);
			// 
			// D5TotalLabel3
			// 
			this.D5TotalLabel3.BackColor = System.Drawing.Color.DimGray;
			this.D5TotalLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D5TotalLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5TotalLabel3.ForeColor = System.Drawing.Color.White;
			this.D5TotalLabel3.Location = new System.Drawing.Point(127, 211);
			this.D5TotalLabel3.Name = "D5TotalLabel3";
			this.D5TotalLabel3.Size = new System.Drawing.Size(116, 23);
			this.D5TotalLabel3.TabIndex = 251;
			this.D5TotalLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D5TotalLabel3.Click += new System.EventHandler(this.D5TotalLabel3_Click);
			this.D5TotalLabel3.MouseEnter += new System.EventHandler(this.D5TotalLabel3_MouseEnter);
			this.D5TotalLabel3.MouseLeave += new System.EventHandler(this.D5TotalLabel3_MouseLeave);
			// 
			// D5TotalLabel4
			// 
			this.D5TotalLabel4.BackColor = System.Drawing.Color.DimGray;
			this.D5TotalLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D5TotalLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5TotalLabel4.ForeColor = System.Drawing.Color.White;
			this.D5TotalLabel4.Location = new System.Drawing.Point(127, 239);
			this.D5TotalLabel4.Name = "D5TotalLabel4";
			this.D5TotalLabel4.Size = new System.Drawing.Size(116, 23);
			this.D5TotalLabel4.TabIndex = 252;
			this.D5TotalLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D5TotalLabel4.Click += new System.EventHandler(this.D5TotalLabel4_Click);
			this.D5TotalLabel4.MouseEnter += new System.EventHandler(this.D5TotalLabel4_MouseEnter);
			this.D5TotalLabel4.MouseLeave += new System.EventHandler(this.D5TotalLabel4_MouseLeave);
			// 
			// D5TotalLabel5
			// 
			this.D5TotalLabel5.BackColor = System.Drawing.Color.DimGray;
			this.D5TotalLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D5TotalLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5TotalLabel5.ForeColor = System.Drawing.Color.White;
			this.D5TotalLabel5.Location = new System.Drawing.Point(127, 267);
			this.D5TotalLabel5.Name = "D5TotalLabel5";
			this.D5TotalLabel5.Size = new System.Drawing.Size(116, 23);
			this.D5TotalLabel5.TabIndex = 253;
			this.D5TotalLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D5TotalLabel5.Click += new System.EventHandler(this.D5TotalLabel5_Click);
			this.D5TotalLabel5.MouseEnter += new System.EventHandler(this.D5TotalLabel5_MouseEnter);
			this.D5TotalLabel5.MouseLeave += new System.EventHandler(this.D5TotalLabel5_MouseLeave);
			// 
			// D5TotalLabel6
			// 
			this.D5TotalLabel6.BackColor = System.Drawing.Color.DimGray;
			this.D5TotalLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D5TotalLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5TotalLabel6.ForeColor = System.Drawing.Color.White;
			this.D5TotalLabel6.Location = new System.Drawing.Point(127, 295);
			this.D5TotalLabel6.Name = "D5TotalLabel6";
			this.D5TotalLabel6.Size = new System.Drawing.Size(116, 23);
			this.D5TotalLabel6.TabIndex = 254;
			this.D5TotalLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D5TotalLabel6.Click += new System.EventHandler(this.D5TotalLabel6_Click);
			this.D5TotalLabel6.MouseEnter += new System.EventHandler(this.D5TotalLabel6_MouseEnter);
			this.D5TotalLabel6.MouseLeave += new System.EventHandler(this.D5TotalLabel6_MouseLeave);
			// 
			// D5LengthTextBox
			// 
			this.D5LengthTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5LengthTextBox.Location = new System.Drawing.Point(214, 5);
			this.D5LengthTextBox.Name = "D5LengthTextBox";
			this.D5LengthTextBox.Size = new System.Drawing.Size(29, 19);
			this.D5LengthTextBox.TabIndex = 255;
			this.D5LengthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D5LengthTextBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D5LengthTextBox_MouseWheel);
			// 
			// D5ResultLabel1
			// 
			this.D5ResultLabel1.BackColor = System.Drawing.Color.White;
			this.D5ResultLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D5ResultLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5ResultLabel1.Location = new System.Drawing.Point(5, 155);
			this.D5ResultLabel1.Name = "D5ResultLabel1";
			this.D5ResultLabel1.Size = new System.Drawing.Size(116, 23);
			this.D5ResultLabel1.TabIndex = 256;
			this.D5ResultLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D5ResultLabel1.Click += new System.EventHandler(this.D5ResultLabel1_Click);
			this.D5ResultLabel1.MouseEnter += new System.EventHandler(this.D5ResultLabel1_MouseEnter);
			this.D5ResultLabel1.MouseLeave += new System.EventHandler(this.D5ResultLabel1_MouseLeave);
			// 
			// D5ResultLabel2
			// 
			this.D5ResultLabel2.BackColor = System.Drawing.Color.White;
			this.D5ResultLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D5ResultLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5ResultLabel2.Location = new System.Drawing.Point(5, 183);
			this.D5ResultLabel2.Name = "D5ResultLabel2";
			this.D5ResultLabel2.Size = new System.Drawing.Size(116, 23);
			this.D5ResultLabel2.TabIndex = 257;
			this.D5ResultLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D5ResultLabel2.Click += new System.EventHandler(this.D5ResultLabel2_Click);
			this.D5ResultLabel2.MouseEnter += new System.EventHandler(this.D5ResultLabel2_MouseEnter);
			this.D5ResultLabel2.MouseLeave += new System.EventHandler(this.D5ResultLabel2_MouseLeave);
			// 
			// D5ResultLabel3
			// 
			this.D5ResultLabel3.BackColor = System.Drawing.Color.White;
			this.D5ResultLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D5ResultLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5ResultLabel3.Location = new System.Drawing.Point(5, 211);
			this.D5ResultLabel3.Name = "D5ResultLabel3";
			this.D5ResultLabel3.Size = new System.Drawing.Size(116, 23);
			this.D5ResultLabel3.TabIndex = 261;
			this.D5ResultLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D5ResultLabel3.Click += new System.EventHandler(this.D5ResultLabel3_Click);
			this.D5ResultLabel3.MouseEnter += new System.EventHandler(this.D5ResultLabel3_MouseEnter);
			this.D5ResultLabel3.MouseLeave += new System.EventHandler(this.D5ResultLabel3_MouseLeave);
			// 
			// D5ResultLabel4
			// 
			this.D5ResultLabel4.BackColor = System.Drawing.Color.White;
			this.D5ResultLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D5ResultLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5ResultLabel4.Location = new System.Drawing.Point(5, 239);
			this.D5ResultLabel4.Name = "D5ResultLabel4";
			this.D5ResultLabel4.Size = new System.Drawing.Size(116, 23);
			this.D5ResultLabel4.TabIndex = 260;
			this.D5ResultLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D5ResultLabel4.Click += new System.EventHandler(this.D5ResultLabel4_Click);
			this.D5ResultLabel4.MouseEnter += new System.EventHandler(this.D5ResultLabel4_MouseEnter);
			this.D5ResultLabel4.MouseLeave += new System.EventHandler(this.D5ResultLabel4_MouseLeave);
			// 
			// D5ResultLabel5
			// 
			this.D5ResultLabel5.BackColor = System.Drawing.Color.White;
			this.D5ResultLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D5ResultLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5ResultLabel5.Location = new System.Drawing.Point(5, 267);
			this.D5ResultLabel5.Name = "D5ResultLabel5";
			this.D5ResultLabel5.Size = new System.Drawing.Size(116, 23);
			this.D5ResultLabel5.TabIndex = 259;
			this.D5ResultLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D5ResultLabel5.Click += new System.EventHandler(this.D5ResultLabel5_Click);
			this.D5ResultLabel5.MouseEnter += new System.EventHandler(this.D5ResultLabel5_MouseEnter);
			this.D5ResultLabel5.MouseLeave += new System.EventHandler(this.D5ResultLabel5_MouseLeave);
			// 
			// D5ResultLabel6
			// 
			this.D5ResultLabel6.BackColor = System.Drawing.Color.White;
			this.D5ResultLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D5ResultLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D5ResultLabel6.Location = new System.Drawing.Point(5, 295);
			this.D5ResultLabel6.Name = "D5ResultLabel6";
			this.D5ResultLabel6.Size = new System.Drawing.Size(116, 23);
			this.D5ResultLabel6.TabIndex = 258;
			this.D5ResultLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D5ResultLabel6.Click += new System.EventHandler(this.D5ResultLabel6_Click);
			this.D5ResultLabel6.MouseEnter += new System.EventHandler(this.D5ResultLabel6_MouseEnter);
			this.D5ResultLabel6.MouseLeave += new System.EventHandler(this.D5ResultLabel6_MouseLeave);
			// 
			// D5LengthLabel
			// 
			this.D5LengthLabel.AutoSize = true;
			this.D5LengthLabel.Location = new System.Drawing.Point(105, 8);
			this.D5LengthLabel.Name = "D5LengthLabel";
			this.D5LengthLabel.Size = new System.Drawing.Size(103, 12);
			this.D5LengthLabel.TabIndex = 262;
			this.D5LengthLabel.Text = "After decimal point";
			// 
			// D6TextBox1
			// 
			this.D6TextBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6TextBox1.Location = new System.Drawing.Point(5, 30);
			this.D6TextBox1.Name = "D6TextBox1";
			this.D6TextBox1.Size = new System.Drawing.Size(238, 19);
			this.D6TextBox1.TabIndex = 188;
			this.D6TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D6TextBox1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D6TextBox1_MouseWheel);
			// 
			// D6TextBox2
			// 
			this.D6TextBox2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6TextBox2.Location = new System.Drawing.Point(5, 55);
			this.D6TextBox2.Name = "D6TextBox2";
			this.D6TextBox2.Size = new System.Drawing.Size(238, 19);
			this.D6TextBox2.TabIndex = 187;
			this.D6TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D6TextBox2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D6TextBox2_MouseWheel);
			// 
			// D6RollButton
			// 
			this.D6RollButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.D6RollButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.D6RollButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6RollButton.Location = new System.Drawing.Point(5, 80);
			this.D6RollButton.Name = "D6RollButton";
			this.D6RollButton.Size = new System.Drawing.Size(238, 69);
			this.D6RollButton.TabIndex = 26;
			this.D6RollButton.UseVisualStyleBackColor = false;
			this.D6RollButton.Click += new System.EventHandler(this.D6RollButton_Click);
			// 
			// D6TotalLabel1
			// 
			this.D6TotalLabel1.BackColor = System.Drawing.Color.DimGray;
			this.D6TotalLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D6TotalLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6TotalLabel1.ForeColor = System.Drawing.Color.White;
			this.D6TotalLabel1.Location = new System.Drawing.Point(126, 155);
			this.D6TotalLabel1.Name = "D6TotalLabel1";
			this.D6TotalLabel1.Size = new System.Drawing.Size(116, 23);
			this.D6TotalLabel1.TabIndex = 263;
			this.D6TotalLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D6TotalLabel1.Click += new System.EventHandler(this.D6TotalLabel1_Click);
			this.D6TotalLabel1.MouseEnter += new System.EventHandler(this.D6TotalLabel1_MouseEnter);
			this.D6TotalLabel1.MouseLeave += new System.EventHandler(this.D6TotalLabel1_MouseLeave);
			// 
			// D6TotalLabel2
			// 
			this.D6TotalLabel2.BackColor = System.Drawing.Color.DimGray;
			this.D6TotalLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D6TotalLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6TotalLabel2.ForeColor = System.Drawing.Color.White;
			this.D6TotalLabel2.Location = new System.Drawing.Point(126, 183);
			this.D6TotalLabel2.Name = "D6TotalLabel2";
			this.D6TotalLabel2.Size = new System.Drawing.Size(116, 23);
			this.D6TotalLabel2.TabIndex = 250;
			this.D6TotalLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D6TotalLabel2.Click += new System.EventHandler(this.D6TotalLabel2_Click);
			this.D6TotalLabel2.MouseEnter += new System.EventHandler(this.D6TotalLabel2_MouseEnter);
			this.D6TotalLabel2.MouseLeave += new System.EventHandler(this.D6TotalLabel2_MouseLeave);
			// 
			// D6TotalLabel3
			// 
			this.D6TotalLabel3.BackColor = System.Drawing.Color.DimGray;
			this.D6TotalLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D6TotalLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6TotalLabel3.ForeColor = System.Drawing.Color.White;
			this.D6TotalLabel3.Location = new System.Drawing.Point(126, 211);
			this.D6TotalLabel3.Name = "D6TotalLabel3";
			this.D6TotalLabel3.Size = new System.Drawing.Size(116, 23);
			this.D6TotalLabel3.TabIndex = 251;
			this.D6TotalLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D6TotalLabel3.Click += new System.EventHandler(this.D6TotalLabel3_Click);
			this.D6TotalLabel3.MouseEnter += new System.EventHandler(this.D6TotalLabel3_MouseEnter);
			this.D6TotalLabel3.MouseLeave += new System.EventHandler(this.D6TotalLabel3_MouseLeave);
			// 
			// D6TotalLabel4
			// 
			this.D6TotalLabel4.BackColor = System.Drawing.Color.DimGray;
			this.D6TotalLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D6TotalLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6TotalLabel4.ForeColor = System.Drawing.Color.White;
			this.D6TotalLabel4.Location = new System.Drawing.Point(126, 239);
			this.D6TotalLabel4.Name = "D6TotalLabel4";
			this.D6TotalLabel4.Size = new System.Drawing.Size(116, 23);
			this.D6TotalLabel4.TabIndex = 252;
			this.D6TotalLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D6TotalLabel4.Click += new System.EventHandler(this.D6TotalLabel4_Click);
			this.D6TotalLabel4.MouseEnter += new System.EventHandler(this.D6TotalLabel4_MouseEnter);
			this.D6TotalLabel4.MouseLeave += new System.EventHandler(this.D6TotalLabel4_MouseLeave);
			// 
			// D6TotalLabel5
			// 
			this.D6TotalLabel5.BackColor = System.Drawing.Color.DimGray;
			this.D6TotalLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D6TotalLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6TotalLabel5.ForeColor = System.Drawing.Color.White;
			this.D6TotalLabel5.Location = new System.Drawing.Point(126, 267);
			this.D6TotalLabel5.Name = "D6TotalLabel5";
			this.D6TotalLabel5.Size = new System.Drawing.Size(116, 23);
			this.D6TotalLabel5.TabIndex = 253;
			this.D6TotalLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D6TotalLabel5.Click += new System.EventHandler(this.D6TotalLabel5_Click);
			this.D6TotalLabel5.MouseEnter += new System.EventHandler(this.D6TotalLabel5_MouseEnter);
			this.D6TotalLabel5.MouseLeave += new System.EventHandler(this.D6TotalLabel5_MouseLeave);
			// 
			// D6TotalLabel6
			// 
			this.D6TotalLabel6.BackColor = System.Drawing.Color.DimGray;
			this.D6TotalLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D6TotalLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6TotalLabel6.ForeColor = System.Drawing.Color.White;
			this.D6TotalLabel6.Location = new System.Drawing.Point(126, 295);
			this.D6TotalLabel6.Name = "D6TotalLabel6";
			this.D6TotalLabel6.Size = new System.Drawing.Size(116, 23);
			this.D6TotalLabel6.TabIndex = 254;
			this.D6TotalLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D6TotalLabel6.Click += new System.EventHandler(this.D6TotalLabel6_Click);
			this.D6TotalLabel6.MouseEnter += new System.EventHandler(this.D6TotalLabel6_MouseEnter);
			this.D6TotalLabel6.MouseLeave += new System.EventHandler(this.D6TotalLabel6_MouseLeave);
			// 
			// D6LengthTextBox
			// 
			this.D6LengthTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6LengthTextBox.Location = new System.Drawing.Point(214, 5);
			this.D6LengthTextBox.Name = "D6LengthTextBox";
			this.D6LengthTextBox.Size = new System.Drawing.Size(29, 19);
			this.D6LengthTextBox.TabIndex = 255;
			this.D6LengthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.D6LengthTextBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.D6LengthTextBox_MouseWheel);
			// 
			// D6ResultLabel1
			// 
			this.D6ResultLabel1.BackColor = System.Drawing.Color.White;
			this.D6ResultLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D6ResultLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6ResultLabel1.Location = new System.Drawing.Point(5, 155);
			this.D6ResultLabel1.Name = "D6ResultLabel1";
			this.D6ResultLabel1.Size = new System.Drawing.Size(116, 23);
			this.D6ResultLabel1.TabIndex = 256;
			this.D6ResultLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D6ResultLabel1.Click += new System.EventHandler(this.D6ResultLabel1_Click);
			this.D6ResultLabel1.MouseEnter += new System.EventHandler(this.D6ResultLabel1_MouseEnter);
			this.D6ResultLabel1.MouseLeave += new System.EventHandler(this.D6ResultLabel1_MouseLeave);
			// 
			// D6ResultLabel2
			// 
			this.D6ResultLabel2.BackColor = System.Drawing.Color.White;
			this.D6ResultLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D6ResultLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6ResultLabel2.Location = new System.Drawing.Point(5, 183);
			this.D6ResultLabel2.Name = "D6ResultLabel2";
			this.D6ResultLabel2.Size = new System.Drawing.Size(116, 23);
			this.D6ResultLabel2.TabIndex = 257;
			this.D6ResultLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D6ResultLabel2.Click += new System.EventHandler(this.D6ResultLabel2_Click);
			this.D6ResultLabel2.MouseEnter += new System.EventHandler(this.D6ResultLabel2_MouseEnter);
			this.D6ResultLabel2.MouseLeave += new System.EventHandler(this.D6ResultLabel2_MouseLeave);
			// 
			// D6ResultLabel3
			// 
			this.D6ResultLabel3.BackColor = System.Drawing.Color.White;
			this.D6ResultLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D6ResultLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6ResultLabel3.Location = new System.Drawing.Point(5, 211);
			this.D6ResultLabel3.Name = "D6ResultLabel3";
			this.D6ResultLabel3.Size = new System.Drawing.Size(116, 23);
			this.D6ResultLabel3.TabIndex = 261;
			this.D6ResultLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D6ResultLabel3.Click += new System.EventHandler(this.D6ResultLabel3_Click);
			this.D6ResultLabel3.MouseEnter += new System.EventHandler(this.D6ResultLabel3_MouseEnter);
			this.D6ResultLabel3.MouseLeave += new System.EventHandler(this.D6ResultLabel3_MouseLeave);
			// 
			// D6ResultLabel4
			// 
			this.D6ResultLabel4.BackColor = System.Drawing.Color.White;
			this.D6ResultLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D6ResultLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6ResultLabel4.Location = new System.Drawing.Point(5, 239);
			this.D6ResultLabel4.Name = "D6ResultLabel4";
			this.D6ResultLabel4.Size = new System.Drawing.Size(116, 23);
			this.D6ResultLabel4.TabIndex = 260;
			this.D6ResultLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D6ResultLabel4.Click += new System.EventHandler(this.D6ResultLabel4_Click);
			this.D6ResultLabel4.MouseEnter += new System.EventHandler(this.D6ResultLabel4_MouseEnter);
			this.D6ResultLabel4.MouseLeave += new System.EventHandler(this.D6ResultLabel4_MouseLeave);
			// 
			// D6ResultLabel5
			// 
			this.D6ResultLabel5.BackColor = System.Drawing.Color.White;
			this.D6ResultLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D6ResultLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6ResultLabel5.Location = new System.Drawing.Point(5, 267);
			this.D6ResultLabel5.Name = "D6ResultLabel5";
			this.D6ResultLabel5.Size = new System.Drawing.Size(116, 23);
			this.D6ResultLabel5.TabIndex = 259;
			this.D6ResultLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D6ResultLabel5.Click += new System.EventHandler(this.D6ResultLabel5_Click);
			this.D6ResultLabel5.MouseEnter += new System.EventHandler(this.D6ResultLabel5_MouseEnter);
			this.D6ResultLabel5.MouseLeave += new System.EventHandler(this.D6ResultLabel5_MouseLeave);
			// 
			// D6ResultLabel6
			// 
			this.D6ResultLabel6.BackColor = System.Drawing.Color.White;
			this.D6ResultLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D6ResultLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.D6ResultLabel6.Location = new System.Drawing.Point(5, 295);
			this.D6ResultLabel6.Name = "D6ResultLabel6";
			this.D6ResultLabel6.Size = new System.Drawing.Size(116, 23);
			this.D6ResultLabel6.TabIndex = 258;
			this.D6ResultLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.D6ResultLabel6.Click += new System.EventHandler(this.D6ResultLabel6_Click);
			this.D6ResultLabel6.MouseEnter += new System.EventHandler(this.D6ResultLabel6_MouseEnter);
			this.D6ResultLabel6.MouseLeave += new System.EventHandler(this.D6ResultLabel6_MouseLeave);
			// 
			// D6LengthLabel
			// 
			this.D6LengthLabel.AutoSize = true;
			this.D6LengthLabel.Location = new System.Drawing.Point(105, 8);
			this.D6LengthLabel.Name = "D6LengthLabel";
			this.D6LengthLabel.Size = new System.Drawing.Size(103, 12);
			this.D6LengthLabel.TabIndex = 262;
			this.D6LengthLabel.Text = "After decimal point";
			// 
			// D1Panel
			// 
			this.D1Panel.BackColor = System.Drawing.Color.Transparent;
			this.D1Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D1Panel.Controls.Add(this.D1LengthTextBox);
			this.D1Panel.Controls.Add(this.D1TextBox1);
			this.D1Panel.Controls.Add(this.D1TextBox2);
			this.D1Panel.Controls.Add(this.D1RollButton);
			this.D1Panel.Controls.Add(this.D1TotalLabel2);
			this.D1Panel.Controls.Add(this.D1TotalLabel3);
			this.D1Panel.Controls.Add(this.D1TotalLabel4);
			this.D1Panel.Controls.Add(this.D1TotalLabel1);
			this.D1Panel.Controls.Add(this.D1TotalLabel5);
			this.D1Panel.Controls.Add(this.D1LengthLabel);
			this.D1Panel.Controls.Add(this.D1TotalLabel6);
			this.D1Panel.Controls.Add(this.D1ResultLabel3);
			this.D1Panel.Controls.Add(this.D1ResultLabel1);
			this.D1Panel.Controls.Add(this.D1ResultLabel4);
			this.D1Panel.Controls.Add(this.D1ResultLabel2);
			this.D1Panel.Controls.Add(this.D1ResultLabel5);
			this.D1Panel.Controls.Add(this.D1ResultLabel6);
			this.D1Panel.Location = new System.Drawing.Point(5, 5);
			this.D1Panel.Name = "D1Panel";
			this.D1Panel.Size = new System.Drawing.Size(122, 325);
			this.D1Panel.TabIndex = 270;
			// 
			// D6Panel
			// 
			this.D6Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D6Panel.Controls.Add(this.D6LengthTextBox);
			this.D6Panel.Controls.Add(this.D6TextBox1);
			this.D6Panel.Controls.Add(this.D6TextBox2);
			this.D6Panel.Controls.Add(this.D6RollButton);
			this.D6Panel.Controls.Add(this.D6TotalLabel2);
			this.D6Panel.Controls.Add(this.D6TotalLabel3);
			this.D6Panel.Controls.Add(this.D6TotalLabel4);
			this.D6Panel.Controls.Add(this.D6TotalLabel5);
			this.D6Panel.Controls.Add(this.D6TotalLabel6);
			this.D6Panel.Controls.Add(this.D6ResultLabel1);
			this.D6Panel.Controls.Add(this.D6ResultLabel2);
			this.D6Panel.Controls.Add(this.D6ResultLabel6);
			this.D6Panel.Controls.Add(this.D6ResultLabel5);
			this.D6Panel.Controls.Add(this.D6ResultLabel4);
			this.D6Panel.Controls.Add(this.D6ResultLabel3);
			this.D6Panel.Controls.Add(this.D6LengthLabel);
			this.D6Panel.Controls.Add(this.D6TotalLabel1);
			this.D6Panel.Location = new System.Drawing.Point(261, 336);
			this.D6Panel.Name = "D6Panel";
			this.D6Panel.Size = new System.Drawing.Size(250, 325);
			this.D6Panel.TabIndex = 271;
			// 
			// D5Panel
			// 
			this.D5Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D5Panel.Controls.Add(this.D5LengthTextBox);
			this.D5Panel.Controls.Add(this.D5TextBox1);
			this.D5Panel.Controls.Add(this.D5TextBox2);
			this.D5Panel.Controls.Add(this.D5RollButton);
			this.D5Panel.Controls.Add(this.D5TotalLabel2);
			this.D5Panel.Controls.Add(this.D5TotalLabel3);
			this.D5Panel.Controls.Add(this.D5TotalLabel4);
			this.D5Panel.Controls.Add(this.D5TotalLabel5);
			this.D5Panel.Controls.Add(this.D5TotalLabel6);
			this.D5Panel.Controls.Add(this.D5ResultLabel1);
			this.D5Panel.Controls.Add(this.D5ResultLabel2);
			this.D5Panel.Controls.Add(this.D5ResultLabel6);
			this.D5Panel.Controls.Add(this.D5ResultLabel5);
			this.D5Panel.Controls.Add(this.D5ResultLabel4);
			this.D5Panel.Controls.Add(this.D5ResultLabel3);
			this.D5Panel.Controls.Add(this.D5LengthLabel);
			this.D5Panel.Controls.Add(this.D5TotalLabel1);
			this.D5Panel.Location = new System.Drawing.Point(5, 336);
			this.D5Panel.Name = "D5Panel";
			this.D5Panel.Size = new System.Drawing.Size(250, 325);
			this.D5Panel.TabIndex = 272;
			// 
			// D2Panel
			// 
			this.D2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D2Panel.Controls.Add(this.D2LengthTextBox);
			this.D2Panel.Controls.Add(this.D2TextBox1);
			this.D2Panel.Controls.Add(this.D2TextBox2);
			this.D2Panel.Controls.Add(this.D2RollButton);
			this.D2Panel.Controls.Add(this.D2TotalLabel2);
			this.D2Panel.Controls.Add(this.D2TotalLabel3);
			this.D2Panel.Controls.Add(this.D2TotalLabel4);
			this.D2Panel.Controls.Add(this.D2TotalLabel5);
			this.D2Panel.Controls.Add(this.D2TotalLabel6);
			this.D2Panel.Controls.Add(this.D2ResultLabel1);
			this.D2Panel.Controls.Add(this.D2TotalLabel1);
			this.D2Panel.Controls.Add(this.D2ResultLabel2);
			this.D2Panel.Controls.Add(this.D2LengthLabel);
			this.D2Panel.Controls.Add(this.D2ResultLabel6);
			this.D2Panel.Controls.Add(this.D2ResultLabel3);
			this.D2Panel.Controls.Add(this.D2ResultLabel5);
			this.D2Panel.Controls.Add(this.D2ResultLabel4);
			this.D2Panel.Location = new System.Drawing.Point(133, 5);
			this.D2Panel.Name = "D2Panel";
			this.D2Panel.Size = new System.Drawing.Size(122, 325);
			this.D2Panel.TabIndex = 273;
			// 
			// D3Panel
			// 
			this.D3Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D3Panel.Controls.Add(this.D3LengthTextBox);
			this.D3Panel.Controls.Add(this.D3TextBox1);
			this.D3Panel.Controls.Add(this.D3TextBox2);
			this.D3Panel.Controls.Add(this.D3RollButton);
			this.D3Panel.Controls.Add(this.D3TotalLabel2);
			this.D3Panel.Controls.Add(this.D3TotalLabel3);
			this.D3Panel.Controls.Add(this.D3TotalLabel4);
			this.D3Panel.Controls.Add(this.D3TotalLabel5);
			this.D3Panel.Controls.Add(this.D3TotalLabel6);
			this.D3Panel.Controls.Add(this.D3ResultLabel1);
			this.D3Panel.Controls.Add(this.D3TotalLabel1);
			this.D3Panel.Controls.Add(this.D3ResultLabel2);
			this.D3Panel.Controls.Add(this.D3LengthLabel);
			this.D3Panel.Controls.Add(this.D3ResultLabel6);
			this.D3Panel.Controls.Add(this.D3ResultLabel3);
			this.D3Panel.Controls.Add(this.D3ResultLabel5);
			this.D3Panel.Controls.Add(this.D3ResultLabel4);
			this.D3Panel.Location = new System.Drawing.Point(261, 5);
			this.D3Panel.Name = "D3Panel";
			this.D3Panel.Size = new System.Drawing.Size(122, 325);
			this.D3Panel.TabIndex = 274;
			// 
			// D4Panel
			// 
			this.D4Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.D4Panel.Controls.Add(this.D4LengthTextBox);
			this.D4Panel.Controls.Add(this.D4TextBox1);
			this.D4Panel.Controls.Add(this.D4TextBox2);
			this.D4Panel.Controls.Add(this.D4RollButton);
			this.D4Panel.Controls.Add(this.D4TotalLabel2);
			this.D4Panel.Controls.Add(this.D4TotalLabel3);
			this.D4Panel.Controls.Add(this.D4TotalLabel4);
			this.D4Panel.Controls.Add(this.D4TotalLabel5);
			this.D4Panel.Controls.Add(this.D4TotalLabel6);
			this.D4Panel.Controls.Add(this.D4ResultLabel1);
			this.D4Panel.Controls.Add(this.D4TotalLabel1);
			this.D4Panel.Controls.Add(this.D4ResultLabel2);
			this.D4Panel.Controls.Add(this.D4LengthLabel);
			this.D4Panel.Controls.Add(this.D4ResultLabel6);
			this.D4Panel.Controls.Add(this.D4ResultLabel3);
			this.D4Panel.Controls.Add(this.D4ResultLabel5);
			this.D4Panel.Controls.Add(this.D4ResultLabel4);
			this.D4Panel.Location = new System.Drawing.Point(389, 5);
			this.D4Panel.Name = "D4Panel";
			this.D4Panel.Size = new System.Drawing.Size(122, 325);
			this.D4Panel.TabIndex = 275;
			// 
			// GearButton
			// 
			this.GearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.GearButton.Image = ((System.Drawing.Image)(resources.GetObject("GearButton.Image")));
			this.GearButton.Location = new System.Drawing.Point(466, 1);
			this.GearButton.Name = "GearButton";
			this.GearButton.Size = new System.Drawing.Size(22, 22);
			this.GearButton.TabIndex = 277;
			this.GearButton.UseVisualStyleBackColor = true;
			this.GearButton.Click += new System.EventHandler(this.GearButton_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.QButton);
			this.panel1.Controls.Add(this.GearButton);
			this.panel1.Controls.Add(this.TopCheckBox);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 663);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(516, 24);
			this.panel1.TabIndex = 278;
			// 
			// QButton
			// 
			this.QButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.QButton.Image = ((System.Drawing.Image)(resources.GetObject("QButton.Image")));
			this.QButton.Location = new System.Drawing.Point(489, 1);
			this.QButton.Name = "QButton";
			this.QButton.Size = new System.Drawing.Size(22, 22);
			this.QButton.TabIndex = 278;
			this.QButton.UseVisualStyleBackColor = true;
			this.QButton.Click += new System.EventHandler(this.QButton_Click);
			// 
			// Form1
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.ClientSize = new System.Drawing.Size(516, 687);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.D4Panel);
			this.Controls.Add(this.D3Panel);
			this.Controls.Add(this.D2Panel);
			this.Controls.Add(this.D5Panel);
			this.Controls.Add(this.D6Panel);
			this.Controls.Add(this.D1Panel);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Text = "Dice";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
			this.D1Panel.ResumeLayout(false);
			this.D1Panel.PerformLayout();
			this.D6Panel.ResumeLayout(false);
			this.D6Panel.PerformLayout();
			this.D5Panel.ResumeLayout(false);
			this.D5Panel.PerformLayout();
			this.D2Panel.ResumeLayout(false);
			this.D2Panel.PerformLayout();
			this.D3Panel.ResumeLayout(false);
			this.D3Panel.PerformLayout();
			this.D4Panel.ResumeLayout(false);
			this.D4Panel.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
