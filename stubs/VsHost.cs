/*
 * Stand-in for Visual Studio loading the package: registers the COM stand-ins (engine, test
 * manager, VED editor), creates the package and sites it on a UI thread that runs a WinForms
 * message loop, and runs typed commands: the menu commands by name, the debugger's mode, the
 * product info and the menu state. It prints each Output pane line with the pane's name, each
 * status bar text and each tool window shown.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AlleVo;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell.Interop;
using Telredor.WANEmulationPackage;
using TelredorVEDEditor;
using WSMANAGERLib;

namespace Stubs
{
    public sealed class VsHost : IDisposable
    {
        static readonly string[] s_commandNames = { "start", "stop", "params", "options", "about", "cinema", "toolwindow" };
        static readonly uint[] s_commandIds =
        {
            PkgCmdIDList.cmdidStart, PkgCmdIDList.cmdidStop, PkgCmdIDList.cmdidParams, PkgCmdIDList.cmdidOptions,
            PkgCmdIDList.cmdidAbout, PkgCmdIDList.cmdidCinema1, PkgCmdIDList.cmdidWANEmulationToolWindow,
        };

        readonly TextWriter m_output;
        MainWindow m_mainWindow;
        /// <summary>
        /// The UI thread's loop. Its main form is set only to end it: Mono fires no WinForms timer on a
        /// thread whose main form has not loaded, and the main window never shows, so never loads.
        /// </summary>
        readonly ApplicationContext m_loop = new ApplicationContext();
        readonly Thread m_uiThread;

        public WanEmulationEngine Engine { get; } = new WanEmulationEngine();
        public VisualStudio Shell { get; private set; }
        public WANEmulationPackage Package { get; private set; }

        /// <param name="registerEngine">False leaves the engine unregistered, as on a machine without it.</param>
        public VsHost(string startupProjectFile, TextWriter output, bool registerEngine = true)
        {
            m_output = TextWriter.Synchronized(output);
            if (registerEngine)
                ComRegistration.Register(typeof(AlleVoClass), () => Engine);
            else
                ComRegistration.Unregister(typeof(AlleVoClass));
            ComRegistration.Register(typeof(WSController2Class), () => new TestManager(Engine));
            ComRegistration.Register(typeof(TelredorVEDEditorClass), () => new VedEditor());

            var sited = new ManualResetEvent(false);
            Exception loadError = null;
            var ui = new Thread(() =>
            {
                try
                {
                    m_mainWindow = new MainWindow { Text = "Visual Studio" };
                    IntPtr mainWindowHandle = m_mainWindow.Handle;
                    Shell = new VisualStudio(typeof(WANEmulationPackage).Assembly, startupProjectFile, mainWindowHandle);
                    Shell.Output += (pane, text) => m_output.WriteLine("[" + pane + "] " + text.TrimEnd('\r', '\n'));
                    Shell.StatusText += text => m_output.WriteLine("[Status bar] " + text);
                    Shell.ToolWindowShown += caption => m_output.WriteLine("[Tool window] " + caption);
                    Package = new WANEmulationPackage();
                    ((IVsPackage)Package).SetSite(Shell);
                }
                catch (Exception e)
                {
                    loadError = e;
                    return;
                }
                finally
                {
                    sited.Set();
                }
                Application.Run(m_loop);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            m_uiThread = ui;
            sited.WaitOne();
            if (loadError != null)
                throw new InvalidOperationException("The package could not be loaded: " + loadError.Message, loadError);
        }

        /// <summary>Runs one typed command on the UI thread; false for quit.</summary>
        public bool Execute(string command)
        {
            command = command.Trim().ToLowerInvariant();
            if (command == "quit")
                return false;
            m_mainWindow.Invoke(new Action(() =>
            {
                int index = Array.IndexOf(s_commandNames, command);
                if (index >= 0)
                    Exec(s_commandIds[index]);
                else if (command == "run" || command == "design")
                    Shell.SetDebugMode(command == "run" ? DBGMODE.DBGMODE_Run : DBGMODE.DBGMODE_Design);
                else if (command == "info")
                    PrintProductInfo();
                else if (command == "menu")
                    PrintMenuState();
                else if (command.Length > 0)
                    m_output.WriteLine("Commands: " + string.Join(", ", s_commandNames) + ", run, design, info, menu, quit");
            }));
            return true;
        }

        /// <summary>
        /// The main window owns the package's dialogs, and its thread runs the message loop, but it is
        /// never shown: Mono's WinForms is not safe for painting on this thread while the dialogs paint
        /// on theirs.
        /// It covers the screen, so that the dialogs centered on it show whole.
        /// </summary>
        sealed class MainWindow : Form
        {
            public MainWindow()
            {
                StartPosition = FormStartPosition.Manual;
                Bounds = Screen.PrimaryScreen.WorkingArea;
            }

            protected override void SetVisibleCore(bool value)
            {
                base.SetVisibleCore(false);
            }
        }

        /// <summary>Closes the package and the main window, as Visual Studio does when it quits; the UI thread ends.</summary>
        public void Dispose()
        {
            m_mainWindow.Invoke(new Action(() =>
            {
                ((IVsPackage)Package).Close();
                m_loop.MainForm = m_mainWindow;
                m_mainWindow.Close();
            }));
            m_uiThread.Join();
        }

        void Exec(uint id)
        {
            Guid commandSet = GuidList.guidWANEmulationPackageCmdSet;
            int hr = ((IOleCommandTarget)Package).Exec(ref commandSet, id, 0, IntPtr.Zero, IntPtr.Zero);
            if (hr != 0)
                m_output.WriteLine("Command failed: 0x" + hr.ToString("X8"));
        }

        void PrintProductInfo()
        {
            var product = (IVsInstalledProduct)Package;
            string name, details, id;
            product.OfficialName(out name);
            product.ProductDetails(out details);
            product.ProductID(out id);
            m_output.WriteLine(name + Environment.NewLine + details + Environment.NewLine + "Product ID: " + id);
        }

        void PrintMenuState()
        {
            Guid commandSet = GuidList.guidWANEmulationPackageCmdSet;
            for (int i = 0; i < s_commandIds.Length; i++)
            {
                var commands = new[] { new OLECMD { cmdID = s_commandIds[i] } };
                ((IOleCommandTarget)Package).QueryStatus(ref commandSet, 1, commands, IntPtr.Zero);
                bool enabled = (commands[0].cmdf & (uint)OLECMDF.OLECMDF_ENABLED) != 0;
                m_output.WriteLine(s_commandNames[i] + ": " + (enabled ? "enabled" : "disabled"));
            }
        }

        [STAThread]
        static void Main(string[] args)
        {
            var host = new VsHost(args.Length > 0 ? Path.GetFullPath(args[0]) : null, Console.Out);
            Console.WriteLine("Telredor WAN Emulation loaded. Commands: " + string.Join(", ", s_commandNames) + ", run, design, info, menu, quit");
            string line;
            while ((line = Console.ReadLine()) != null && host.Execute(line))
            {
            }
            Environment.Exit(0);
        }
    }
}
