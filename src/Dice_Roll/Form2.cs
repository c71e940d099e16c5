using System;
using System.Windows.Forms;

namespace Dice_Roll
{
    /// <summary>
    /// The random number generator that the RNG button opens: a whole number between two bounds,
    /// both included, drawn on each click of Generate.
    /// </summary>
    public class Form2 : Form
    {
        private NumericUpDown nud_min;
        private NumericUpDown nud_max;
        private Button btn_generate;
        private Label lbl_result;
        Random rng = new Random();

        public Form2()
        {
            nud_min = new NumericUpDown { Minimum = int.MinValue, Maximum = int.MaxValue - 1, Value = 1 };
            nud_max = new NumericUpDown { Minimum = int.MinValue, Maximum = int.MaxValue - 1, Value = 100 };
            btn_generate = new Button { Text = "Generate", AutoSize = true };
            btn_generate.Click += new EventHandler(btn_generate_Click);
            lbl_result = new Label { Text = "...", AutoSize = true, Font = new System.Drawing.Font(Font.FontFamily, 16F) };
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            layout.Controls.Add(new Label { Text = "From", AutoSize = true });
            layout.Controls.Add(nud_min);
            layout.Controls.Add(new Label { Text = "To", AutoSize = true });
            layout.Controls.Add(nud_max);
            layout.Controls.Add(btn_generate);
            layout.Controls.Add(lbl_result);
            Controls.Add(layout);
            ClientSize = new System.Drawing.Size(200, 220);
            Text = "RNG";
        }

        private void btn_generate_Click(object sender, EventArgs e)
        {
            // The bounds may be given in either order.
            int low = (int)Math.Min(nud_min.Value, nud_max.Value);
            int high = (int)Math.Max(nud_min.Value, nud_max.Value);
            lbl_result.Text = Convert.ToString(rng.Next(low, high + 1));
        }
    }
}
