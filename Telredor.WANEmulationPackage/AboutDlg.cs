using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Telredor.WANEmulationPackage
{
    /// <summary>Shows the product's name, details and version.</summary>
    public class AboutDlg : Form
    {
        public AboutDlg()
        {
            ResourceManager resources = new ResourceManager("Telredor.WANEmulationPackage.VSPackage", typeof(AboutDlg).Assembly);
            Text = "About " + resources.GetString("101");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 130);

            Controls.Add(new Label
            {
                Text = resources.GetString("101") + "\n" + resources.GetString("102") + "\nVersion " + typeof(AboutDlg).Assembly.GetName().Version,
                Location = new Point(12, 12),
                Size = new Size(356, 72),
            });
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(293, 94), Size = new Size(75, 25) };
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = ok;
        }
    }
}
