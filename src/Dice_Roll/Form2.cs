using System;
using System.Windows.Forms;

namespace Dice_Roll
{
    /// <summary>
    /// The random number generator that the RNG button opens: a whole number between the two bounds
    /// as typed, both included, drawn on each click of Generate.
    /// </summary>
    public class Form2 : Form
    {
        private TextBox txt_min;
        private TextBox txt_max;
        private Button btn_generate;
        private Label lbl_result;
        Random rng = new Random();

        public Form2()
        {
            txt_min = new TextBox { Text = "1" };
            txt_max = new TextBox { Text = "100" };
            btn_generate = new Button { Text = "Generate", AutoSize = true };
            btn_generate.Click += new EventHandler(btn_generate_Click);
            lbl_result = new Label { Text = "...", AutoSize = true, Font = new System.Drawing.Font(Font.FontFamily, 16F), MaximumSize = new System.Drawing.Size(180, 0) };
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            layout.Controls.Add(new Label { Text = "From", AutoSize = true });
            layout.Controls.Add(txt_min);
            layout.Controls.Add(new Label { Text = "To", AutoSize = true });
            layout.Controls.Add(txt_max);
            layout.Controls.Add(btn_generate);
            layout.Controls.Add(lbl_result);
            Controls.Add(layout);
            ClientSize = new System.Drawing.Size(200, 260);
            Text = "RNG";
        }

        private void btn_generate_Click(object sender, EventArgs e)
        {
            int min, max;
            if (!int.TryParse(txt_min.Text, out min) || !int.TryParse(txt_max.Text, out max))
            {
                lbl_result.Text = "The bounds are not whole numbers";
                return;
            }
            // The bounds may be given in either order; long arithmetic lets them span every int.
            long low = Math.Min(min, max);
            long high = Math.Max(min, max);
            lbl_result.Text = Convert.ToString(low + (long)(rng.NextDouble() * (high - low + 1)));
        }
    }
}
