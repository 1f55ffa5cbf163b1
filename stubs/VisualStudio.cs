/*
 * Stand-in for Visual Studio's side of a package: the service provider the package is sited
 * with, answering what the package and MPF ask for (activity log, UI shell, DTE with its Output
 * window and solution, status bar, resource manager, shell debugger). Lines written to Output
 * panes and status bar texts are handed to Output and StatusText.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using EnvDTE;
using Microsoft.VisualStudio.Shell.Interop;
using IOleServiceProvider = Microsoft.VisualStudio.OLE.Interop.IServiceProvider;
using Members = System.Collections.Generic.Dictionary<string, System.Func<object[], object>>;

namespace Stubs
{
    public sealed class VisualStudio : IOleServiceProvider, IServiceProvider
    {
        const int S_OK = 0;
        const int E_NOINTERFACE = unchecked((int)0x80004002);

        readonly Dictionary<Guid, object> m_services = new Dictionary<Guid, object>();
        readonly Dictionary<uint, IVsDebuggerEvents> m_debuggerSinks = new Dictionary<uint, IVsDebuggerEvents>();
        uint m_lastCookie;

        /// <summary>Raised with the pane's name and the text for each line written to an Output pane.</summary>
        public event Action<string, string> Output;
        public event Action<string> StatusText;
        public event Action<string> ToolWindowShown;

        /// <param name="startupProjectFile">The solution's startup project, or null for none.</param>
        /// <param name="mainWindow">The window that owns the package's dialogs.</param>
        public VisualStudio(Assembly packageAssembly, string startupProjectFile, IntPtr mainWindow)
        {
            var resources = new ResourceManager(packageAssembly.GetName().Name + ".VSPackage", packageAssembly);
            m_services[typeof(SVsActivityLog).GUID] = StandIn.Create<IVsActivityLog>(new Members
            {
                ["LogEntry"] = a => S_OK,
                ["LogEntryGuid"] = a => S_OK,
            });
            m_services[typeof(SVsUIShell).GUID] = StandIn.Create<IVsUIShell>(new Members
            {
                ["GetDialogOwnerHwnd"] = a => { a[0] = mainWindow; return S_OK; },
                ["UpdateCommandUI"] = a => S_OK,
                ["CreateToolWindow"] = a => { a[9] = ToolWindowFrame((string)a[7]); return S_OK; },
            });
            m_services[typeof(SVsStatusbar).GUID] = StandIn.Create<IVsStatusbar>(new Members
            {
                ["SetText"] = a => { StatusText?.Invoke((string)a[0]); return S_OK; },
            });
            m_services[typeof(SVsResourceManager).GUID] = StandIn.Create<IVsResourceManager>(new Members
            {
                ["LoadResourceString"] = a => { a[3] = resources.GetString((string)a[2]); return a[3] == null ? E_NOINTERFACE : S_OK; },
            });
            m_services[typeof(SVsShellDebugger).GUID] = StandIn.Create<IVsDebugger>(new Members
            {
                ["AdviseDebuggerEvents"] = a => { lock (m_debuggerSinks) m_debuggerSinks[++m_lastCookie] = (IVsDebuggerEvents)a[0]; a[1] = m_lastCookie; return S_OK; },
                ["UnadviseDebuggerEvents"] = a => { lock (m_debuggerSinks) m_debuggerSinks.Remove((uint)a[0]); return S_OK; },
            });
            m_services[typeof(DTE).GUID] = Dte(startupProjectFile);
        }

        /// <summary>The shell debugger enters a new mode.</summary>
        public void SetDebugMode(DBGMODE mode)
        {
            IVsDebuggerEvents[] sinks;
            lock (m_debuggerSinks)
                sinks = new List<IVsDebuggerEvents>(m_debuggerSinks.Values).ToArray();
            foreach (IVsDebuggerEvents sink in sinks)
                sink.OnModeChange(mode);
        }

        public int QueryService(ref Guid guidService, ref Guid riid, out IntPtr ppvObject)
        {
            object service;
            ppvObject = m_services.TryGetValue(guidService, out service) ? Marshal.GetIUnknownForObject(service) : IntPtr.Zero;
            return service == null ? E_NOINTERFACE : S_OK;
        }

        public object GetService(Type serviceType)
        {
            object service;
            m_services.TryGetValue(serviceType.GUID, out service);
            return service;
        }

        object ToolWindowFrame(string caption)
        {
            return StandIn.Create<IVsWindowFrame>(new Members
            {
                ["Show"] = a => { ToolWindowShown?.Invoke(caption); return S_OK; },
                ["SetProperty"] = a => S_OK,
                ["Advise"] = a => { a[1] = 1u; return S_OK; },
                ["Unadvise"] = a => S_OK,
            });
        }

        DTE Dte(string startupProjectFile)
        {
            var panes = new List<OutputWindowPane>();
            Func<string, OutputWindowPane> newPane = name => StandIn.Create<OutputWindowPane>(new Members
            {
                ["get_Name"] = a => name,
                ["OutputString"] = a => { Output?.Invoke(name, (string)a[0]); return null; },
            });
            Func<object, OutputWindowPane> findPane = name => panes.Find(p => p.Name == (string)name);
            var outputWindowPanes = StandIn.Create<OutputWindowPanes>(new Members
            {
                ["GetEnumerator"] = a => { lock (panes) return panes.ToArray().GetEnumerator(); },
                ["Item"] = a => { lock (panes) return findPane(a[0]); },
                ["Add"] = a => { lock (panes) { OutputWindowPane pane = findPane(a[0]) ?? newPane((string)a[0]); panes.Remove(pane); panes.Add(pane); return pane; } },
            });
            var outputWindow = StandIn.Create<OutputWindow>(new Members { ["get_OutputWindowPanes"] = a => outputWindowPanes });
            var window = StandIn.Create<Window>(new Members
            {
                ["set_Visible"] = a => null,
                ["get_Object"] = a => outputWindow,
            });
            var windows = StandIn.Create<EnvDTE.Windows>(new Members
            {
                ["Item"] = a => (string)a[0] == EnvDTE.Constants.vsWindowKindOutput ? window : throw new ArgumentException("No window " + a[0]),
            });
            var project = StandIn.Create<Project>(new Members
            {
                ["get_FullName"] = a => startupProjectFile,
                ["get_UniqueName"] = a => System.IO.Path.GetFileName(startupProjectFile),
            });
            var solutionBuild = StandIn.Create<SolutionBuild>(new Members
            {
                ["get_StartupProjects"] = a => startupProjectFile == null ? null : new object[] { project.UniqueName },
            });
            var solution = StandIn.Create<Solution>(new Members
            {
                ["get_SolutionBuild"] = a => solutionBuild,
                ["Item"] = a => (string)a[0] == project.UniqueName ? project : throw new ArgumentException("No project " + a[0]),
            });
            return StandIn.Create<DTE>(new Members
            {
                ["get_Windows"] = a => windows,
                ["get_Solution"] = a => solution,
            });
        }
    }
}
