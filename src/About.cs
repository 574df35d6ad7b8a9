/*
 * Builds a fixed-size dialog with one bold label that fills it and shows a hard-coded version
 * string, centred.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelbeVik
{
    /// <summary>
    /// The About window: the program's title and version.
    /// </summary>
    public class About : Form
    {
        private Label Titlelabel1;

        public About()
        {
            this.Titlelabel1 = new Label();
            this.Titlelabel1.Dock = DockStyle.Fill;
            this.Titlelabel1.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.Titlelabel1.Name = "Titlelabel1";
            this.Titlelabel1.Text = "NTO 6H V1.09a";
            this.Titlelabel1.TextAlign = ContentAlignment.MiddleCenter;
            // Dock Fill stretches the label over this 260 × 90 client area, and FixedDialog keeps
            // the user from resizing it.
            this.ClientSize = new Size(260, 90);
            this.Controls.Add(this.Titlelabel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "About";
            this.Text = "About";
        }
    }
}
