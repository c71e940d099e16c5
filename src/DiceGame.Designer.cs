using System.Runtime.CompilerServices;
using Dice.My;

namespace Dice
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class DiceGame : global::System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(DiceGame));
            this.RollButton = new global::System.Windows.Forms.Button();
            this.progressbar = new global::System.Windows.Forms.ProgressBar();
            this.tmrTimer = new global::System.Windows.Forms.Timer(this.components);
            this.PicDice2 = new global::System.Windows.Forms.PictureBox();
            this.PicDice1 = new global::System.Windows.Forms.PictureBox();
            this.Label1 = new global::System.Windows.Forms.Label();
            ((global::System.ComponentModel.ISupportInitialize)this.PicDice2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PicDice1).BeginInit();
            this.SuspendLayout();
            // 
            // RollButton
            // 
            this.RollButton.AutoSize = true;
            this.RollButton.BackColor = global::System.Drawing.SystemColors.Control;
            this.RollButton.Font = new global::System.Drawing.Font("MV Boli", 25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.RollButton.Location = new global::System.Drawing.Point(80, 156);
            this.RollButton.Name = "RollButton";
            this.RollButton.Size = new global::System.Drawing.Size(94, 55);
            this.RollButton.TabIndex = 1;
            this.RollButton.Text = "Roll";
            this.RollButton.UseVisualStyleBackColor = false;
            // 
            // progressbar
            // 
            this.progressbar.Location = new global::System.Drawing.Point(1, 217);
            this.progressbar.Name = "progressbar";
            this.progressbar.Size = new global::System.Drawing.Size(264, 23);
            this.progressbar.TabIndex = 2;
            // 
            // PicDice2
            // 
            this.PicDice2.Location = new global::System.Drawing.Point(143, 24);
            this.PicDice2.Name = "PicDice2";
            this.PicDice2.Size = new global::System.Drawing.Size(100, 100);
            this.PicDice2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicDice2.TabIndex = 0;
            this.PicDice2.TabStop = false;
            // 
            // PicDice1
            // 
            this.PicDice1.Location = new global::System.Drawing.Point(12, 24);
            this.PicDice1.Name = "PicDice1";
            this.PicDice1.Size = new global::System.Drawing.Size(100, 100);
            this.PicDice1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicDice1.TabIndex = 0;
            this.PicDice1.TabStop = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new global::System.Drawing.Font("Papyrus", 15f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Label1.Location = new global::System.Drawing.Point(180, 183);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(26, 31);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "0";
            // 
            // DiceGame
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(264, 241);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.progressbar);
            this.Controls.Add(this.RollButton);
            this.Controls.Add(this.PicDice2);
            this.Controls.Add(this.PicDice1);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DiceGame";
            this.Text = "Dice";
            ((global::System.ComponentModel.ISupportInitialize)this.PicDice2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PicDice1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private int dice1;
        private int dice2;
        private global::System.Random rndm;
        private global::System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PicDice1")]
        private global::System.Windows.Forms.PictureBox _PicDice1;

        internal virtual global::System.Windows.Forms.PictureBox PicDice1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _PicDice1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PicDice1 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PicDice2")]
        private global::System.Windows.Forms.PictureBox _PicDice2;

        internal virtual global::System.Windows.Forms.PictureBox PicDice2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _PicDice2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PicDice2 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("RollButton")]
        private global::System.Windows.Forms.Button _RollButton;

        internal virtual global::System.Windows.Forms.Button RollButton
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _RollButton;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Click = RollButton_Click;
                var wasRollButton = _RollButton;
                if (wasRollButton is not null)
                {
                    wasRollButton.Click -= value_Click;
                }

                _RollButton = value;
                wasRollButton = _RollButton;
                if (wasRollButton is not null)
                {
                    wasRollButton.Click += value_Click;
                }
            }
        }


        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("progressbar")]
        private global::System.Windows.Forms.ProgressBar _progressbar;

        internal virtual global::System.Windows.Forms.ProgressBar progressbar
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _progressbar;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _progressbar = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tmrTimer")]
        private global::System.Windows.Forms.Timer _tmrTimer;

        internal virtual global::System.Windows.Forms.Timer tmrTimer
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _tmrTimer;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Tick = tmrTimer_Tick;
                var wasTmrTimer = _tmrTimer;
                if (wasTmrTimer is not null)
                {
                    wasTmrTimer.Tick -= value_Tick;
                }

                _tmrTimer = value;
                wasTmrTimer = _tmrTimer;
                if (wasTmrTimer is not null)
                {
                    wasTmrTimer.Tick += value_Tick;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private global::System.Windows.Forms.Label _Label1;

        internal virtual global::System.Windows.Forms.Label Label1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }
    }
}
