/*
 * Stand-in for the VED editor, another program (the COM server behind TelredorVEDEditorClass).
 * Edit2 shows a modal dialog owned by hwnd with the emulation XML and the configuration XML in two
 * text boxes; OK returns true with the edited texts, Cancel returns false. A call from another thread
 * runs on the owner's thread, as a call into a COM server's apartment runs on that apartment's thread:
 * under Mono a TextBox that scrolls waits for an X event that the owner thread's message loop would
 * otherwise take first.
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
            Control owner = Control.FromHandle((IntPtr)hwnd);
            string emulationXml = null, configXml = null;
            bool accepted = (bool)owner.Invoke(new Func<bool>(() => Edit(owner, sEmulationXml, sConfigXml, out emulationXml, out configXml)));
            EmulationXml = emulationXml;
            ConfigXml = configXml;
            return accepted;
        }

        static bool Edit(Control owner, string sEmulationXml, string sConfigXml, out string EmulationXml, out string ConfigXml)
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
                bool accepted = form.ShowDialog(owner) == DialogResult.OK;
                EmulationXml = accepted ? emulation.Text : null;
                ConfigXml = accepted ? config.Text : null;
                return accepted;
            }
        }
    }
}
