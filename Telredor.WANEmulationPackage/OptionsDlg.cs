using System.Drawing;
using System.Windows.Forms;
using EnvDTE;

namespace Telredor.WANEmulationPackage
{
    /// <summary>Edits PackConfig's switches; OK saves them, Cancel leaves them as they were.</summary>
    public class OptionsDlg : Form
    {
        readonly CheckBox m_showEmulationError = new CheckBox { Text = "Show WAN emulation errors in a message box" };
        readonly CheckBox m_saveProjectEmulationData = new CheckBox { Text = "Save the emulation settings with the startup project" };
        readonly CheckBox m_runOnStartDebug = new CheckBox { Text = "Run the emulation while debugging" };
        readonly CheckBox m_debugEmulationSync = new CheckBox { Text = "Start the emulation before the debugger goes on" };

        public OptionsDlg(DTE dte)
        {
            Text = "WAN Emulation Options";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 170);

            CheckBox[] boxes = { m_showEmulationError, m_saveProjectEmulationData, m_runOnStartDebug, m_debugEmulationSync };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Location = new Point(12, 12 + 28 * i);
                boxes[i].Size = new Size(356, 22);
                Controls.Add(boxes[i]);
            }
            m_showEmulationError.Checked = PackConfig.Instance.ShowEmulationError;
            m_saveProjectEmulationData.Checked = PackConfig.Instance.SaveProjectEmulationData;
            m_runOnStartDebug.Checked = PackConfig.Instance.RunOnStartDebug;
            m_debugEmulationSync.Checked = PackConfig.Instance.DebugEmulationSync;

            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(212, 134), Size = new Size(75, 25) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(293, 134), Size = new Size(75, 25) };
            ok.Click += delegate
            {
                PackConfig.Instance.ShowEmulationError = m_showEmulationError.Checked;
                PackConfig.Instance.SaveProjectEmulationData = m_saveProjectEmulationData.Checked;
                PackConfig.Instance.RunOnStartDebug = m_runOnStartDebug.Checked;
                PackConfig.Instance.DebugEmulationSync = m_debugEmulationSync.Checked;
            };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
