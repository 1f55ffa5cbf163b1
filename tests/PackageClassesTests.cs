using System;
using System.IO;
using System.Windows.Forms;
using EnvDTE;
using Microsoft.VisualStudio.Shell.Interop;
using Stubs;
using Telredor.WANEmulationPackage;
using Xunit;

namespace Tests
{
    public class PackageClassesTests
    {
        [Fact]
        public void PackConfigValuesOutliveTheInstance()
        {
            PackConfig.Instance.EmulationXml = "<Emulation Latency=\"120\"/>";
            PackConfig.Instance.RunOnStartDebug = true;
            PackConfig.Instance.ShowEmulationError = false;
            var later = new PackConfig();
            Assert.Equal("<Emulation Latency=\"120\"/>", later.EmulationXml);
            Assert.True(later.RunOnStartDebug);
            Assert.False(later.ShowEmulationError);
            later.RunOnStartDebug = false;
            later.ShowEmulationError = true;
        }

        [Fact]
        public void StartupProjectDataIsSavedBesideTheProjectAndNullWithoutOne()
        {
            string projectFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csproj");
            var utils = ProjectsUtils.Instance;
            utils.Init((DTE)new VisualStudio(typeof(PackConfig).Assembly, projectFile, IntPtr.Zero).GetService(typeof(DTE)));
            utils.SaveStartupProjectTestData("<Config Name=\"a &amp; b\"/>", "<Emulation Latency=\"80\"/>");
            string configXml, emulationXml;
            utils.RetrieveStartupProjectTestData(out configXml, out emulationXml);
            Assert.Equal("<Config Name=\"a &amp; b\"/>", configXml);
            Assert.Equal("<Emulation Latency=\"80\"/>", emulationXml);

            utils.Init((DTE)new VisualStudio(typeof(PackConfig).Assembly, null, IntPtr.Zero).GetService(typeof(DTE)));
            utils.RetrieveStartupProjectTestData(out configXml, out emulationXml);
            Assert.Null(configXml);
            Assert.Null(emulationXml);
        }

        [Fact]
        public void TheEngineStartsOnSaveXmlDataAndRefusesBadEmulationXml()
        {
            var engine = new WanEmulationEngine();
            string path = Path.GetTempFileName();
            ProjectsUtils.Instance.SaveXmlData(path, "<Config/>", "<Emulation Latency=\"80\">");
            Assert.Equal(WanEmulationEngine.BadEmulationXml, engine.StartEmulationEx3(path));
            ProjectsUtils.Instance.SaveXmlData(path, "<Config/>", "<Emulation Latency=\"80\"/>");
            Assert.Equal(0, engine.StartEmulationEx3(path));
            Assert.True(engine.IsEmulationRunning());
        }

        [Fact]
        public void CheckMsgBoxReportsTheCheckBox()
        {
            var answer = Dialogs.Answer<CheckMsgBox>(box =>
            {
                foreach (Control c in box.Controls)
                    if (c is CheckBox check) check.Checked = true;
                Dialogs.Press(box, "OK");
            });
            bool bShow = false;
            DialogResult result = CheckMsgBox.Show(null, "The engine refused.", "WAN Emulation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ref bShow);
            answer.Wait();
            Assert.Equal(DialogResult.OK, result);
            Assert.True(bShow);
        }

        [Fact]
        public void DebuggerListenerRaisesModeChange()
        {
            var vs = new VisualStudio(typeof(PackConfig).Assembly, null, IntPtr.Zero);
            var listener = new DebuggerListener(vs);
            DBGMODE seen = DBGMODE.DBGMODE_Design;
            listener.ModeChange += mode => { seen = mode; return 0; };
            vs.SetDebugMode(DBGMODE.DBGMODE_Run);
            Assert.Equal(DBGMODE.DBGMODE_Run, seen);
            listener.Dispose();
            vs.SetDebugMode(DBGMODE.DBGMODE_Design);
            Assert.Equal(DBGMODE.DBGMODE_Run, seen);
        }
    }
}
