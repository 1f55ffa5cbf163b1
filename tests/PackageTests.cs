using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thread = System.Threading.Thread;
using System.Windows.Forms;
using EnvDTE;
using Stubs;
using Telredor.WANEmulationPackage;
using Xunit;

namespace Tests
{
    /// <summary>The package as Visual Studio's stand-in loads it and runs its commands.</summary>
    public class PackageTests : IDisposable
    {
        const string Pane = "[WAN Emulation] ";

        readonly Lines m_output = new Lines();
        readonly string m_projectFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csproj");
        VsHost m_host;

        sealed class Lines : TextWriter
        {
            readonly List<string> m_lines = new List<string>();
            public override Encoding Encoding => Encoding.UTF8;
            public override void WriteLine(string value) { lock (m_lines) m_lines.Add(value); }
            public bool Has(string line) { lock (m_lines) return m_lines.Contains(line); }
            public int Count(string line) { lock (m_lines) return m_lines.Count(l => l == line); }
        }

        VsHost Load(string emulationXml, bool registerEngine = true)
        {
            PackConfig.Instance.EmulationXml = emulationXml;
            PackConfig.Instance.ConfigXml = "<Config/>";
            PackConfig.Instance.ShowEmulationError = false;
            PackConfig.Instance.SaveProjectEmulationData = false;
            PackConfig.Instance.RunOnStartDebug = false;
            PackConfig.Instance.DebugEmulationSync = false;
            return m_host = new VsHost(m_projectFile, m_output, registerEngine);
        }

        public void Dispose()
        {
            m_host?.Dispose();
        }

        static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
                Thread.Sleep(50);
            Assert.True(condition());
        }

        [Fact]
        public void StartRunsTheEngineOnce()
        {
            VsHost host = Load("<Emulation Latency=\"80\"/>");
            host.Execute("start");
            WaitFor(() => m_output.Has(Pane + "WAN emulation started."));
            Assert.True(host.Engine.IsEmulationRunning());
            WaitFor(() => m_output.Has("[Status bar] WAN emulation started."));
            host.Execute("menu");
            Assert.True(m_output.Has("start: disabled") && m_output.Has("stop: enabled"));

            host.Execute("start");
            WaitFor(() => m_output.Has(Pane + "WAN emulation is already running."));
        }

        [Fact]
        public void TheEngineRefusingPutsItsErrorInThePane()
        {
            VsHost host = Load("<Emulation Latency=\"80\">");
            host.Execute("start");
            WaitFor(() => m_output.Has(Pane + "WAN emulation error: The emulation settings are not well-formed XML."));
            Assert.False(host.Engine.IsEmulationRunning());
        }

        [Fact]
        public void TestStatusEventsReachThePackageAndStopEndsTheEmulation()
        {
            VsHost host = Load("<Emulation Latency=\"80\"/>");
            string dataFile = Path.GetTempFileName();
            ProjectsUtils.Instance.SaveXmlData(dataFile, "<Config/>", "<Emulation/>");
            Assert.Equal(0, host.Engine.StartEmulationEx3(dataFile));
            WaitFor(() => m_output.Has(Pane + "WAN emulation started."));

            host.Execute("stop");
            // Once from the engine's OnEvent, once from the test manager's TS_Stopping.
            WaitFor(() => m_output.Count(Pane + "WAN emulation stopped.") >= 2);
            Assert.False(host.Engine.IsEmulationRunning());
            host.Execute("menu");
            Assert.True(m_output.Has("start: enabled") && m_output.Has("stop: disabled"));
        }

        [Fact]
        public void ParamsSavesTheEditedXmlWithTheStartupProject()
        {
            VsHost host = Load("<Emulation Latency=\"80\"/>");
            PackConfig.Instance.SaveProjectEmulationData = true;
            Task editor = Dialogs.Answer<Form>(form =>
            {
                Assert.Equal("<Emulation Latency=\"80\"/>", form.Controls["Emulation"].Text);
                form.Controls["Emulation"].Text = "<Emulation Latency=\"250\"/>";
                form.Controls["Configuration"].Text = "<Config Adapter=\"eth0\"/>";
                Dialogs.Press(form, "OK");
            }, form => form.Text == "VED Editor");
            host.Execute("params");
            editor.Wait();
            WaitFor(() => PackConfig.Instance.ConfigXml == "<Config Adapter=\"eth0\"/>");
            Assert.Equal("<Emulation Latency=\"250\"/>", PackConfig.Instance.EmulationXml);

            string configXml = null, emulationXml = null;
            ProjectsUtils.Instance.Init((DTE)host.Shell.GetService(typeof(DTE)));
            WaitFor(() => { ProjectsUtils.Instance.RetrieveStartupProjectTestData(out configXml, out emulationXml); return emulationXml != null; });
            Assert.Equal("<Emulation Latency=\"250\"/>", emulationXml);
            Assert.Equal("<Config Adapter=\"eth0\"/>", configXml);
        }

        [Fact]
        public void DebuggingRunsTheEmulationWhenSet()
        {
            VsHost host = Load("<Emulation Latency=\"80\"/>");
            PackConfig.Instance.RunOnStartDebug = true;
            host.Execute("run");
            WaitFor(() => host.Engine.IsEmulationRunning());
            host.Execute("design");
            WaitFor(() => !host.Engine.IsEmulationRunning());
        }

        [Fact]
        public void WithoutTheEngineThePackageReportsIt()
        {
            VsHost host = Load("<Emulation Latency=\"80\"/>", registerEngine: false);
            Task box = Dialogs.Answer<Form>(form => Dialogs.Press(form, "OK"), form => form.Text == "WAN Emulation");
            host.Execute("start");
            box.Wait();
            WaitFor(() => m_output.Has(Pane + "WAN emulation error: The WAN emulation engine could not be started."));

            // Once the engine is there, the next start runs it.
            ComRegistration.Register(typeof(AlleVo.AlleVoClass), () => host.Engine);
            host.Execute("start");
            WaitFor(() => host.Engine.IsEmulationRunning());
        }

        /// <summary>An engine whose server goes away: its calls fail once Dead is set.</summary>
        sealed class DyingEngine : WanEmulationEngine, AlleVo.IAlleVo
        {
            public volatile bool Dead;
            public volatile int Calls;

            bool AlleVo.IAlleVo.IsEmulationRunning()
            {
                Calls++;
                if (Dead)
                    throw new COMException("The server is gone.");
                return IsEmulationRunning();
            }
        }

        [Fact]
        public void AnEngineThatGoesAwayIsReportedAndTheTimerGoesOn()
        {
            VsHost host = Load("<Emulation Latency=\"80\"/>");
            var engine = new DyingEngine();
            ComRegistration.Register(typeof(AlleVo.AlleVoClass), () => engine);
            host.Execute("stop");
            // Two calls from stop, then the timer's.
            WaitFor(() => engine.Calls >= 3);

            Task box = Dialogs.Answer<Form>(form => Dialogs.Press(form, "OK"), form => form.Text == "WAN Emulation");
            ComRegistration.Unregister(typeof(AlleVo.AlleVoClass));
            engine.Dead = true;
            box.Wait();
            WaitFor(() => m_output.Has(Pane + "WAN emulation error: The WAN emulation engine could not be started."));
            Assert.True(Task.Run(() => host.Execute("menu")).Wait(5000), "The UI thread hangs.");
        }

        [Fact]
        public void OptionsSavesOnOkOnly()
        {
            VsHost host = Load("<Emulation Latency=\"80\"/>");
            foreach (string button in new[] { "Cancel", "OK" })
            {
                Task options = Dialogs.Answer<OptionsDlg>(dialog =>
                {
                    dialog.Controls.OfType<CheckBox>().First(c => c.Text.Contains("debugging")).Checked = true;
                    Dialogs.Press(dialog, button);
                });
                host.Execute("options");
                options.Wait();
                WaitFor(() => Dialogs.Open<OptionsDlg>().Length == 0);
                Assert.Equal(button == "OK", PackConfig.Instance.RunOnStartDebug);
            }
        }

        [Fact]
        public void AboutAndProductInfoNameTheProduct()
        {
            VsHost host = Load("<Emulation Latency=\"80\"/>");
            string text = null;
            Task about = Dialogs.Answer<AboutDlg>(dialog =>
            {
                text = dialog.Controls.OfType<Label>().Single().Text;
                Dialogs.Press(dialog, "OK");
            });
            host.Execute("about");
            about.Wait();
            Assert.StartsWith("Telredor WAN Emulation\n", text);
            host.Execute("info");
            Assert.True(m_output.Has("Telredor WAN Emulation" + Environment.NewLine + "Runs a WAN emulation while you build and debug in Visual Studio." + Environment.NewLine + "Product ID: 1.0"));
        }

        [Fact]
        public void ToolWindowShows()
        {
            VsHost host = Load("<Emulation Latency=\"80\"/>");
            host.Execute("toolwindow");
            Assert.True(m_output.Has("[Tool window] WAN Emulation"));
        }
    }
}
