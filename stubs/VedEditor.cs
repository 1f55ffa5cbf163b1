/*
 * Stand-in for the VED editor, another program (the COM server behind TelredorVEDEditorClass).
 * Edit2 shows a modal dialog owned by hwnd with the emulation XML and the configuration XML in two
 * text boxes; OK returns true with the edited texts, Cancel returns false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelredorVEDEditor;

namespace Stubs
{
    public class VedEditor : ITelredorVEDEditor
    {
        public bool Edit2(uint hwnd, string sEmulationXml, string sConfigXml, out object EmulationXml, out object ConfigXml)
        {
            using (var form = new Form { Text = "VED Editor", ClientSize = new Size(520, 400), StartPosition = FormStartPosition.CenterParent })
            {
                var emulation = new TextBox { Name = "Emulation", Multiline = true, WordWrap = false, Text = sEmulationXml, Location = new Point(12, 32), Size = new Size(496, 140) };
                var config = new TextBox { Name = "Configuration", Multiline = true, WordWrap = false, Text = sConfigXml, Location = new Point(12, 208), Size = new Size(496, 140) };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(352, 362), Size = new Size(75, 25) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(433, 362), Size = new Size(75, 25) };
                form.Controls.AddRange(new Control[]
                {
                    new Label { Text = "Emulation", Location = new Point(12, 12), AutoSize = true }, emulation,
                    new Label { Text = "Configuration", Location = new Point(12, 188), AutoSize = true }, config,
                    ok, cancel,
                });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                bool accepted = form.ShowDialog(Control.FromHandle((IntPtr)hwnd)) == DialogResult.OK;
                EmulationXml = accepted ? emulation.Text : null;
                ConfigXml = accepted ? config.Text : null;
                return accepted;
            }
        }
    }
}
