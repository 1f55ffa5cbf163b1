using System.Drawing;
using System.Windows.Forms;

namespace Telredor.WANEmulationPackage
{
    /// <summary>
    /// A message box with a "Don't show this message again" check box; bShow comes back true when
    /// the user ticked it.
    /// </summary>
    public class CheckMsgBox : Form
    {
        readonly CheckBox m_check = new CheckBox();

        CheckMsgBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 150);

            Icon systemIcon = IconOf(icon);
            if (systemIcon != null)
            {
                Controls.Add(new PictureBox { Image = systemIcon.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) });
            }
            Controls.Add(new Label { Text = text, Location = new Point(56, 12), Size = new Size(312, 60) });
            m_check.Text = "Don't show this message again";
            m_check.Location = new Point(56, 78);
            m_check.Size = new Size(312, 22);
            Controls.Add(m_check);

            DialogResult[] results = ResultsOf(buttons);
            for (int i = 0; i < results.Length; i++)
            {
                Button button = new Button { Text = results[i].ToString(), DialogResult = results[i], Size = new Size(75, 25) };
                button.Location = new Point(ClientSize.Width - 87 * (results.Length - i), 112);
                Controls.Add(button);
                if (i == 0)
                {
                    AcceptButton = button;
                }
                if (results[i] == DialogResult.Cancel || results[i] == DialogResult.No || results.Length == 1)
                {
                    CancelButton = button;
                }
            }
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, ref bool bShow)
        {
            using (CheckMsgBox box = new CheckMsgBox(text, caption, buttons, icon))
            {
                DialogResult result = box.ShowDialog(owner);
                bShow = box.m_check.Checked;
                return result;
            }
        }

        static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Exclamation: return SystemIcons.Exclamation;
                case MessageBoxIcon.Asterisk: return SystemIcons.Information;
                default: return null;
            }
        }
    }
}
