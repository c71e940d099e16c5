namespace  Dice_Roll{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtn_dice1 = new System.Windows.Forms.RadioButton();
            this.rbtn_dice2 = new System.Windows.Forms.RadioButton();
            this.btn_roll = new System.Windows.Forms.Button();
            this.rbtn_dice4 = new System.Windows.Forms.RadioButton();
            this.rbtn_dice3 = new System.Windows.Forms.RadioButton();
            this.rbtn_dice5 = new System.Windows.Forms.RadioButton();
            this.rbtn_dice7 = new System.Windows.Forms.RadioButton();
            this.rbtn_dice6 = new System.Windows.Forms.RadioButton();
            this.rbtn_dice8 = new System.Windows.Forms.RadioButton();
            this.rbtn_dice10 = new System.Windows.Forms.RadioButton();
            this.rbtn_dice9 = new System.Windows.Forms.RadioButton();
            this.lbl_num_total = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbtn_total = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.improvementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newFeaturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.designToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.meToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.youtubeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_rng = new System.Windows.Forms.Button();
            this.pbtn_dice10 = new System.Windows.Forms.PictureBox();
            this.pbtn_dice5 = new System.Windows.Forms.PictureBox();
            this.pbtn_dice6 = new System.Windows.Forms.PictureBox();
            this.pbtn_dice9 = new System.Windows.Forms.PictureBox();
            this.pbtn_dice8 = new System.Windows.Forms.PictureBox();
            this.pbtn_dice7 = new System.Windows.Forms.PictureBox();
            this.pbtn_dice4 = new System.Windows.Forms.PictureBox();
            this.pbtn_dice2 = new System.Windows.Forms.PictureBox();
            this.pbtn_dice3 = new System.Windows.Forms.PictureBox();
            this.pbtn_dice1 = new System.Windows.Forms.PictureBox();
            this.btn_help = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtn_dice9);
            this.groupBox1.Controls.Add(this.rbtn_dice10);
            this.groupBox1.Controls.Add(this.rbtn_dice8);
            this.groupBox1.Controls.Add(this.rbtn_dice6);
            this.groupBox1.Controls.Add(this.rbtn_dice7);
            this.groupBox1.Controls.Add(this.rbtn_dice5);
            this.groupBox1.Controls.Add(this.rbtn_dice3);
            this.groupBox1.Controls.Add(this.rbtn_dice4);
            this.groupBox1.Controls.Add(this.rbtn_dice2);
            this.groupBox1.Controls.Add(this.rbtn_dice1);
            this.groupBox1.Location = new System.Drawing.Point(12, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(172, 145);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dice";
            // 
            // rbtn_dice1
            // 
            this.rbtn_dice1.AutoSize = true;
            this.rbtn_dice1.Location = new System.Drawing.Point(6, 19);
            this.rbtn_dice1.Name = "rbtn_dice1";
            this.rbtn_dice1.Size = new System.Drawing.Size(70, 17);
            this.rbtn_dice1.TabIndex = 0;
            this.rbtn_dice1.TabStop = true;
            this.rbtn_dice1.Text = "One Dice";
            this.rbtn_dice1.UseVisualStyleBackColor = true;
            this.rbtn_dice1.CheckedChanged += new System.EventHandler(this.rbtn_dice1_CheckedChanged);
            // 
            // rbtn_dice2
            // 
            this.rbtn_dice2.AutoSize = true;
            this.rbtn_dice2.Location = new System.Drawing.Point(6, 42);
            this.rbtn_dice2.Name = "rbtn_dice2";
            this.rbtn_dice2.Size = new System.Drawing.Size(71, 17);
            this.rbtn_dice2.TabIndex = 1;
            this.rbtn_dice2.TabStop = true;
            this.rbtn_dice2.Text = "Two Dice";
            this.rbtn_dice2.UseVisualStyleBackColor = true;
            this.rbtn_dice2.CheckedChanged += new System.EventHandler(this.rbtn_dice2_CheckedChanged);
            // 
            // btn_roll
            // 
            this.btn_roll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_roll.Location = new System.Drawing.Point(12, 191);
            this.btn_roll.Name = "btn_roll";
            this.btn_roll.Size = new System.Drawing.Size(172, 23);
            this.btn_roll.TabIndex = 1;
            this.btn_roll.Text = "Roll!";
            this.btn_roll.UseVisualStyleBackColor = true;
            this.btn_roll.Click += new System.EventHandler(this.btn_roll_Click);
            // 
            // rbtn_dice4
            // 
            this.rbtn_dice4.AutoSize = true;
            this.rbtn_dice4.Location = new System.Drawing.Point(6, 88);
            this.rbtn_dice4.Name = "rbtn_dice4";
            this.rbtn_dice4.Size = new System.Drawing.Size(71, 17);
            this.rbtn_dice4.TabIndex = 2;
            this.rbtn_dice4.TabStop = true;
            this.rbtn_dice4.Text = "Four Dice";
            this.rbtn_dice4.UseVisualStyleBackColor = true;
            this.rbtn_dice4.CheckedChanged += new System.EventHandler(this.rbtn_dice4_CheckedChanged);
            // 
            // rbtn_dice3
            // 
            this.rbtn_dice3.AutoSize = true;
            this.rbtn_dice3.Location = new System.Drawing.Point(6, 65);
            this.rbtn_dice3.Name = "rbtn_dice3";
            this.rbtn_dice3.Size = new System.Drawing.Size(78, 17);
            this.rbtn_dice3.TabIndex = 3;
            this.rbtn_dice3.TabStop = true;
            this.rbtn_dice3.Text = "Three Dice";
            this.rbtn_dice3.UseVisualStyleBackColor = true;
            this.rbtn_dice3.CheckedChanged += new System.EventHandler(this.rbtn_dice3_CheckedChanged);
            // 
            // rbtn_dice5
            // 
            this.rbtn_dice5.AutoSize = true;
            this.rbtn_dice5.Location = new System.Drawing.Point(6, 111);
            this.rbtn_dice5.Name = "rbtn_dice5";
            this.rbtn_dice5.Size = new System.Drawing.Size(70, 17);
            this.rbtn_dice5.TabIndex = 4;
            this.rbtn_dice5.TabStop = true;
            this.rbtn_dice5.Text = "Five Dice";
            this.rbtn_dice5.UseVisualStyleBackColor = true;
            this.rbtn_dice5.CheckedChanged += new System.EventHandler(this.rbtn_dice5_CheckedChanged);
            // 
            // rbtn_dice7
            // 
            this.rbtn_dice7.AutoSize = true;
            this.rbtn_dice7.Location = new System.Drawing.Point(85, 42);
            this.rbtn_dice7.Name = "rbtn_dice7";
            this.rbtn_dice7.Size = new System.Drawing.Size(81, 17);
            this.rbtn_dice7.TabIndex = 5;
            this.rbtn_dice7.TabStop = true;
            this.rbtn_dice7.Text = "Seven Dice";
            this.rbtn_dice7.UseVisualStyleBackColor = true;
            this.rbtn_dice7.CheckedChanged += new System.EventHandler(this.rbtn_dice7_CheckedChanged);
            // 
            // rbtn_dice6
            // 
            this.rbtn_dice6.AutoSize = true;
            this.rbtn_dice6.Location = new System.Drawing.Point(85, 19);
            this.rbtn_dice6.Name = "rbtn_dice6";
            this.rbtn_dice6.Size = new System.Drawing.Size(64, 17);
            this.rbtn_dice6.TabIndex = 6;
            this.rbtn_dice6.TabStop = true;
            this.rbtn_dice6.Text = "Six Dice";
            this.rbtn_dice6.UseVisualStyleBackColor = true;
            this.rbtn_dice6.CheckedChanged += new System.EventHandler(this.rbtn_dice6_CheckedChanged);
            // 
            // rbtn_dice8
            // 
            this.rbtn_dice8.AutoSize = true;
            this.rbtn_dice8.Location = new System.Drawing.Point(85, 65);
            this.rbtn_dice8.Name = "rbtn_dice8";
            this.rbtn_dice8.Size = new System.Drawing.Size(74, 17);
            this.rbtn_dice8.TabIndex = 7;
            this.rbtn_dice8.TabStop = true;
            this.rbtn_dice8.Text = "Eight Dice";
            this.rbtn_dice8.UseVisualStyleBackColor = true;
            this.rbtn_dice8.CheckedChanged += new System.EventHandler(this.rbtn_dice8_CheckedChanged);
            // 
            // rbtn_dice10
            // 
            this.rbtn_dice10.AutoSize = true;
            this.rbtn_dice10.Location = new System.Drawing.Point(85, 111);
            this.rbtn_dice10.Name = "rbtn_dice10";
            this.rbtn_dice10.Size = new System.Drawing.Size(69, 17);
            this.rbtn_dice10.TabIndex = 8;
            this.rbtn_dice10.TabStop = true;
            this.rbtn_dice10.Text = "Ten Dice";
            this.rbtn_dice10.UseVisualStyleBackColor = true;
            this.rbtn_dice10.CheckedChanged += new System.EventHandler(this.rbtn_dice10_CheckedChanged);
            // 
            // rbtn_dice9
            // 
            this.rbtn_dice9.AutoSize = true;
            this.rbtn_dice9.Location = new System.Drawing.Point(85, 88);
            this.rbtn_dice9.Name = "rbtn_dice9";
            this.rbtn_dice9.Size = new System.Drawing.Size(72, 17);
            this.rbtn_dice9.TabIndex = 9;
            this.rbtn_dice9.TabStop = true;
            this.rbtn_dice9.Text = "Nine Dice";
            this.rbtn_dice9.UseVisualStyleBackColor = true;
            this.rbtn_dice9.CheckedChanged += new System.EventHandler(this.rbtn_dice9_CheckedChanged);
            // 
            // lbl_num_total
            // 
            this.lbl_num_total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_num_total.AutoSize = true;
            this.lbl_num_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_num_total.Location = new System.Drawing.Point(212, 194);
            this.lbl_num_total.Name = "lbl_num_total";
            this.lbl_num_total.Size = new System.Drawing.Size(74, 20);
            this.lbl_num_total.TabIndex = 12;
            this.lbl_num_total.Text = "Total: ...";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.btn_help);
            this.groupBox2.Controls.Add(this.btn_rng);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cbtn_total);
            this.groupBox2.Location = new System.Drawing.Point(12, 220);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(528, 66);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Options";
            // 
            // cbtn_total
            // 
            this.cbtn_total.AutoSize = true;
            this.cbtn_total.Checked = true;
            this.cbtn_total.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbtn_total.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbtn_total.Location = new System.Drawing.Point(6, 19);
            this.cbtn_total.Name = "cbtn_total";
            this.cbtn_total.Size = new System.Drawing.Size(50, 17);
            this.cbtn_total.TabIndex = 1;
            this.cbtn_total.Text = "Total";
            this.cbtn_total.UseVisualStyleBackColor = true;
            this.cbtn_total.CheckedChanged += new System.EventHandler(this.cbtn_total_CheckedChanged);
            this.cbtn_total.CheckStateChanged += new System.EventHandler(this.cbtn_total_CheckStateChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.feedbackToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(552, 24);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.meToolStripMenuItem});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.resetToolStripMenuItem.Text = "Reset";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // feedbackToolStripMenuItem
            // 
            this.feedbackToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.improvementsToolStripMenuItem,
            this.newFeaturesToolStripMenuItem,
            this.designToolStripMenuItem});
            this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
            this.feedbackToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.feedbackToolStripMenuItem.Text = "Feedback";
            // 
            // improvementsToolStripMenuItem
            // 
            this.improvementsToolStripMenuItem.Name = "improvementsToolStripMenuItem";
            this.improvementsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.improvementsToolStripMenuItem.Text = "Improvements";
            this.improvementsToolStripMenuItem.Click += new System.EventHandler(this.improvementsToolStripMenuItem_Click);
            // 
            // newFeaturesToolStripMenuItem
            // 
            this.newFeaturesToolStripMenuItem.Name = "newFeaturesToolStripMenuItem";
            this.newFeaturesToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.newFeaturesToolStripMenuItem.Text = "New Features";
            this.newFeaturesToolStripMenuItem.Click += new System.EventHandler(this.newFeaturesToolStripMenuItem_Click);
            // 
            // designToolStripMenuItem
            // 
            this.designToolStripMenuItem.Name = "designToolStripMenuItem";
            this.designToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.designToolStripMenuItem.Text = "Design";
            this.designToolStripMenuItem.Click += new System.EventHandler(this.designToolStripMenuItem_Click);
            // 
            // meToolStripMenuItem
            // 
            this.meToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.twitterToolStripMenuItem,
            this.youtubeToolStripMenuItem});
            this.meToolStripMenuItem.Name = "meToolStripMenuItem";
            this.meToolStripMenuItem.Size = new System.Drawing.Size(91, 22);
            this.meToolStripMenuItem.Text = "Me";
            // 
            // twitterToolStripMenuItem
            // 
            this.twitterToolStripMenuItem.Name = "twitterToolStripMenuItem";
            this.twitterToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.twitterToolStripMenuItem.Text = "Twitter";
            this.twitterToolStripMenuItem.Click += new System.EventHandler(this.twitterToolStripMenuItem_Click);
            // 
            // youtubeToolStripMenuItem
            // 
            this.youtubeToolStripMenuItem.Name = "youtubeToolStripMenuItem";
            this.youtubeToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.youtubeToolStripMenuItem.Text = "Youtube";
            this.youtubeToolStripMenuItem.Click += new System.EventHandler(this.youtubeToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(396, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Created By Jane Doe";
            // 
            // btn_rng
            // 
            this.btn_rng.Location = new System.Drawing.Point(464, 19);
            this.btn_rng.Name = "btn_rng";
            this.btn_rng.Size = new System.Drawing.Size(39, 23);
            this.btn_rng.TabIndex = 16;
            this.btn_rng.Text = "RNG";
            this.btn_rng.UseVisualStyleBackColor = true;
            this.btn_rng.Click += new System.EventHandler(this.btn_rng_Click);
            // 
            // pbtn_dice10
            // 
            this.pbtn_dice10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtn_dice10.Image = global::Dice_Roll.Properties.Resources._557px_Dice_6_svg;
            this.pbtn_dice10.Location = new System.Drawing.Point(480, 125);
            this.pbtn_dice10.Name = "pbtn_dice10";
            this.pbtn_dice10.Size = new System.Drawing.Size(60, 60);
            this.pbtn_dice10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtn_dice10.TabIndex = 11;
            this.pbtn_dice10.TabStop = false;
            // 
            // pbtn_dice5
            // 
            this.pbtn_dice5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtn_dice5.Image = global::Dice_Roll.Properties.Resources._557px_Dice_6_svg;
            this.pbtn_dice5.Location = new System.Drawing.Point(480, 59);
            this.pbtn_dice5.Name = "pbtn_dice5";
            this.pbtn_dice5.Size = new System.Drawing.Size(60, 60);
            this.pbtn_dice5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtn_dice5.TabIndex = 10;
            this.pbtn_dice5.TabStop = false;
            // 
            // pbtn_dice6
            // 
            this.pbtn_dice6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtn_dice6.Image = global::Dice_Roll.Properties.Resources._557px_Dice_6_svg;
            this.pbtn_dice6.Location = new System.Drawing.Point(216, 125);
            this.pbtn_dice6.Name = "pbtn_dice6";
            this.pbtn_dice6.Size = new System.Drawing.Size(60, 60);
            this.pbtn_dice6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtn_dice6.TabIndex = 9;
            this.pbtn_dice6.TabStop = false;
            // 
            // pbtn_dice9
            // 
            this.pbtn_dice9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtn_dice9.Image = global::Dice_Roll.Properties.Resources._557px_Dice_6_svg;
            this.pbtn_dice9.Location = new System.Drawing.Point(414, 125);
            this.pbtn_dice9.Name = "pbtn_dice9";
            this.pbtn_dice9.Size = new System.Drawing.Size(60, 60);
            this.pbtn_dice9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtn_dice9.TabIndex = 8;
            this.pbtn_dice9.TabStop = false;
            // 
            // pbtn_dice8
            // 
            this.pbtn_dice8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtn_dice8.Image = global::Dice_Roll.Properties.Resources._557px_Dice_6_svg;
            this.pbtn_dice8.Location = new System.Drawing.Point(348, 125);
            this.pbtn_dice8.Name = "pbtn_dice8";
            this.pbtn_dice8.Size = new System.Drawing.Size(60, 60);
            this.pbtn_dice8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtn_dice8.TabIndex = 7;
            this.pbtn_dice8.TabStop = false;
            // 
            // pbtn_dice7
            // 
            this.pbtn_dice7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtn_dice7.Image = global::Dice_Roll.Properties.Resources._557px_Dice_6_svg;
            this.pbtn_dice7.Location = new System.Drawing.Point(282, 125);
            this.pbtn_dice7.Name = "pbtn_dice7";
            this.pbtn_dice7.Size = new System.Drawing.Size(60, 60);
            this.pbtn_dice7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtn_dice7.TabIndex = 6;
            this.pbtn_dice7.TabStop = false;
            // 
            // pbtn_dice4
            // 
            this.pbtn_dice4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtn_dice4.Image = global::Dice_Roll.Properties.Resources._557px_Dice_6_svg;
            this.pbtn_dice4.Location = new System.Drawing.Point(414, 59);
            this.pbtn_dice4.Name = "pbtn_dice4";
            this.pbtn_dice4.Size = new System.Drawing.Size(60, 60);
            this.pbtn_dice4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtn_dice4.TabIndex = 5;
            this.pbtn_dice4.TabStop = false;
            // 
            // pbtn_dice2
            // 
            this.pbtn_dice2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtn_dice2.Image = global::Dice_Roll.Properties.Resources._557px_Dice_6_svg;
            this.pbtn_dice2.Location = new System.Drawing.Point(282, 59);
            this.pbtn_dice2.Name = "pbtn_dice2";
            this.pbtn_dice2.Size = new System.Drawing.Size(60, 60);
            this.pbtn_dice2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtn_dice2.TabIndex = 4;
            this.pbtn_dice2.TabStop = false;
            // 
            // pbtn_dice3
            // 
            this.pbtn_dice3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtn_dice3.Image = global::Dice_Roll.Properties.Resources._557px_Dice_6_svg;
            this.pbtn_dice3.Location = new System.Drawing.Point(348, 59);
            this.pbtn_dice3.Name = "pbtn_dice3";
            this.pbtn_dice3.Size = new System.Drawing.Size(60, 60);
            this.pbtn_dice3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtn_dice3.TabIndex = 3;
            this.pbtn_dice3.TabStop = false;
            // 
            // pbtn_dice1
            // 
            this.pbtn_dice1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtn_dice1.Image = global::Dice_Roll.Properties.Resources._557px_Dice_6_svg;
            this.pbtn_dice1.Location = new System.Drawing.Point(216, 59);
            this.pbtn_dice1.Name = "pbtn_dice1";
            this.pbtn_dice1.Size = new System.Drawing.Size(60, 60);
            this.pbtn_dice1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtn_dice1.TabIndex = 2;
            this.pbtn_dice1.TabStop = false;
            // 
            // btn_help
            // 
            this.btn_help.Location = new System.Drawing.Point(505, 19);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(17, 23);
            this.btn_help.TabIndex = 17;
            this.btn_help.Text = "?";
            this.btn_help.UseVisualStyleBackColor = true;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 291);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lbl_num_total);
            this.Controls.Add(this.pbtn_dice10);
            this.Controls.Add(this.pbtn_dice5);
            this.Controls.Add(this.pbtn_dice6);
            this.Controls.Add(this.pbtn_dice9);
            this.Controls.Add(this.pbtn_dice8);
            this.Controls.Add(this.pbtn_dice7);
            this.Controls.Add(this.pbtn_dice4);
            this.Controls.Add(this.pbtn_dice2);
            this.Controls.Add(this.pbtn_dice3);
            this.Controls.Add(this.pbtn_dice1);
            this.Controls.Add(this.btn_roll);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(568, 330);
            this.Name = "Form1";
            this.Text = "Dice";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtn_dice1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtn_dice2;
        private System.Windows.Forms.RadioButton rbtn_dice1;
        private System.Windows.Forms.Button btn_roll;
        private System.Windows.Forms.PictureBox pbtn_dice1;
        private System.Windows.Forms.PictureBox pbtn_dice3;
        private System.Windows.Forms.PictureBox pbtn_dice2;
        private System.Windows.Forms.PictureBox pbtn_dice4;
        private System.Windows.Forms.PictureBox pbtn_dice7;
        private System.Windows.Forms.PictureBox pbtn_dice8;
        private System.Windows.Forms.PictureBox pbtn_dice9;
        private System.Windows.Forms.PictureBox pbtn_dice6;
        private System.Windows.Forms.PictureBox pbtn_dice5;
        private System.Windows.Forms.PictureBox pbtn_dice10;
        private System.Windows.Forms.RadioButton rbtn_dice9;
        private System.Windows.Forms.RadioButton rbtn_dice10;
        private System.Windows.Forms.RadioButton rbtn_dice8;
        private System.Windows.Forms.RadioButton rbtn_dice6;
        private System.Windows.Forms.RadioButton rbtn_dice7;
        private System.Windows.Forms.RadioButton rbtn_dice5;
        private System.Windows.Forms.RadioButton rbtn_dice3;
        private System.Windows.Forms.RadioButton rbtn_dice4;
        private System.Windows.Forms.Label lbl_num_total;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbtn_total;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem improvementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newFeaturesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem designToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem meToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem twitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem youtubeToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_rng;
        private System.Windows.Forms.Button btn_help;
    }
}
