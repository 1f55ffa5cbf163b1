using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Design;
using System.ComponentModel.Design;
using Microsoft.Win32;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.Shell;
using EnvDTE;
using System.IO;
using AlleVo;
using TelredorVEDEditor;
using Thread = System.Threading.Thread;
using Process = System.Diagnostics.Process;
using Timer = System.Windows.Forms.Timer;

namespace Telredor.WANEmulationPackage
{
	/// <summary>
	/// This is the class that implements the package exposed by this assembly.
	/// </summary>
	/// <remarks>
	/// <para>The minimum requirement for a class to be considered a valid package for Visual Studio
	/// is to implement the IVsPackage interface and register itself with the shell. 
	/// This package uses the helper classes defined inside the Managed Package Framework (MPF) 
	/// (Microsoft.VisualStudio.Shell).</para>
	/// <para>It is possible to create a valid package by implementing the IVsPackage interface and
	/// registering it in the systems registry but for convenience you should consider deriving your 
	/// package from the MPF's Package class. </para>
	/// <para>
	/// To get loaded into Visual Studio, a package must be registered in the local registry. Using
	/// a custom build action, pkgdef files are generated that describe how the shell should use the
	/// package. The PackageRegistration attribute is used to indicate that this class represents a package
	/// that should be registered in the Visual Studio registry. Using the optional attributes you can control
	/// the contents of the .pkgdef file. For instance, the InstalledProductRegistration attribute allows you to
	/// specify the name, version and other details that will appear in the Help About dialog for the user.
	/// 
	/// For more details and samples see the "VS Managed Package Sample" code sample.
	/// 
	/// Implementing a Tool Window:
	/// 
	/// Visual Studio provides support for two basic types of tool windows; ToolWindows and DocumentWindows. 
	/// Tool windows work like windows such as Solution Explorer, where windows are usually placed on one of 
	/// the sides of the IDE. Document windows work just like windows that are used when you edit files. 
	/// While both of these can be used in similar ways, they are presented differently in the UI.
	/// 
	/// The ProvideToolWindow attribute is used to register a tool window with Visual Studio. The attribute has 
	/// parameters to control some of the behavior and characteristics of the tool window. For instance,
	/// the Orientation parameter tells the shell where to dock the tool window and Style controls whether
	/// the window can be docked.
	/// 
	/// Tool windows must derive from the ToolWindowPane base class, and return an instance of that class from
	/// their Create method. It is this object that the shell uses to manage the window. For more information see 
	/// "Tool Windows" in the Visual Studio SDK Product Documentation.
	/// 
	/// For more details and information about the SDK, see the Visual Studio SDK documentation;
	/// specifically "Creating and Managing VSPackages".
	/// </para>
	/// </remarks>
	[PackageRegistration(UseManagedResourcesOnly = true)]
	[ProvideAutoLoad("{93694fa0-0397-11d1-9f4e-00a0c911004f}")]
	[InstalledProductRegistration(true, null, null, null)]
	[ProvideLoadKey("Standard", "1.0", "Telredor WAN Emulation", "Telredor", 104)]
	[ProvideMenuResource(1000, 1)]
	[ProvideToolWindow(typeof(CommonToolWindow))]
	[DefaultRegistryRoot(@"Software\Microsoft\VisualStudio\9.0")]
	[Guid(GuidList.guidWANEmulationPackagePkgString)]
	[ProvideAutoLoad("{adfc4e66-0397-11d1-9f4e-00a0c911004f}")]
	[ProvideAutoLoad("{adfc4e65-0397-11d1-9f4e-00a0c911004f}")]

    public sealed class WANEmulationPackage : Package, IVsInstalledProduct
    {
        [DllImport("shlwapi.dll")]
        public static extern int SHMessageBoxCheck([In]IntPtr hwnd, [In]string pszText, [In]string pszTitle, [In]int uType, [In]int iDefault, [In]string pszRegVal);

        #region members 

		// Cached command ids
		CommandID m_cmdIdStart;
		CommandID m_cmdIdStop;
		CommandID m_cmdIdParams;
		CommandID m_cmdIdOptions;
		CommandID m_cmdIdAbout;
		CommandID m_cmdIdCinema1;
        OleMenuCommand m_menuItemStart;
        OleMenuCommand m_menuItemStop;

        volatile DTE m_dte;
        DebuggerEvents m_debbugerEvents;
        VSCommandListener m_VSCommandListener;
        DebuggerListener m_debuggerListener;

        Timer m_timer = new Timer();
        volatile bool m_bIsDTEInitialized = false;

		volatile bool m_bIsEmulationRunning = false;

		volatile bool m_bIsControllerInitialized = false;
        volatile bool m_bIsWsManagerInitialized = false;
		volatile bool m_bIntializationError = false;
		volatile bool m_bStarted = false;
		volatile bool m_bStopped = false;
		bool m_bTimerProcessing = false;

		AlleVo.AlleVoClass m_Controller = null;

        WSMANAGERLib.WSController2		m_WsManager = null;
	    WSMANAGERLib.TestStatus_t		m_eRunStatus = WSMANAGERLib.TestStatus_t.TS_Idle;

        #endregion members


		/// <summary>
		/// WANEmulationPackage constructor
		/// </summary>
		public WANEmulationPackage()
		{
			Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

			Trace.WriteLine(string.Format(CultureInfo.CurrentCulture, "Entering constructor for: {0}", this.ToString()));
		}

		void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			EventLog.WriteEntry("Application", e.Exception.ToString());
		}

		#region Package Members

		/// <summary>
		/// Initialization of the package; this method is called right after the package is sited, so this is the place
		/// where you can put all the initialization code that rely on services provided by VisualStudio.
		/// </summary>
		protected override void Initialize()
		{
			Trace.WriteLine(string.Format(CultureInfo.CurrentCulture, "Entering Initialize() of: {0}", this.ToString()));
			base.Initialize();

			// Add our command handlers for menu (commands must exist in the .vsct file)
			OleMenuCommandService mcs = GetService(typeof(IMenuCommandService)) as OleMenuCommandService;
			if (null != mcs)
			{
				m_cmdIdStart = new CommandID(GuidList.guidWANEmulationPackageCmdSet, (int)PkgCmdIDList.cmdidStart);
				m_menuItemStart = AddMenuCommand(mcs, m_cmdIdStart, StartCallback);
				m_cmdIdStop = new CommandID(GuidList.guidWANEmulationPackageCmdSet, (int)PkgCmdIDList.cmdidStop);
				m_menuItemStop = AddMenuCommand(mcs, m_cmdIdStop, StopCallback);
				m_cmdIdParams = new CommandID(GuidList.guidWANEmulationPackageCmdSet, (int)PkgCmdIDList.cmdidParams);
				AddMenuCommand(mcs, m_cmdIdParams, ParamsCallback);
				m_cmdIdOptions = new CommandID(GuidList.guidWANEmulationPackageCmdSet, (int)PkgCmdIDList.cmdidOptions);
				AddMenuCommand(mcs, m_cmdIdOptions, OptionsCallback);
				m_cmdIdAbout = new CommandID(GuidList.guidWANEmulationPackageCmdSet, (int)PkgCmdIDList.cmdidAbout);
				AddMenuCommand(mcs, m_cmdIdAbout, AboutCallback);
				m_cmdIdCinema1 = new CommandID(GuidList.guidWANEmulationPackageCmdSet, (int)PkgCmdIDList.cmdidCinema1);
				AddMenuCommand(mcs, m_cmdIdCinema1, CinemaCallback);

				CommandID toolwndCommandID = new CommandID(GuidList.guidWANEmulationPackageCmdSet, (int)PkgCmdIDList.cmdidWANEmulationToolWindow);
				mcs.AddCommand(new MenuCommand(ShowToolWindow, toolwndCommandID));
			}

			m_dte = (DTE)GetService(typeof(DTE));
			m_bIsDTEInitialized = true;

			m_debuggerListener = new DebuggerListener(this);
			m_debuggerListener.ModeChange += m_debuggerListener_ModeChange;

			m_timer.Tick += m_timer_Tick;
			m_timer.Interval = 1000;
			m_timer.Start();

			try
			{
				m_WsManager = new WSMANAGERLib.WSController2Class();
				m_WsManager.OnTestStatusEvent += m_WsManager_OnTestStatusEvent;
				m_bIsWsManagerInitialized = true;
			}
			catch (System.Exception)
			{
				m_WsManager = null;
			}
		}

		OleMenuCommand AddMenuCommand(OleMenuCommandService mcs, CommandID id, EventHandler callback)
		{
			OleMenuCommand menuItem = new OleMenuCommand(callback, id);
			menuItem.BeforeQueryStatus += menuItem_BeforeQueryStatus;
			mcs.AddCommand(menuItem);
			return menuItem;
		}

		private void ShowToolWindow(object sender, EventArgs e)
		{
			// Get the instance number 0 of this tool window. This window is single instance so this instance
			// is actually the only one.
			// The last flag is set to true so that if the tool window does not exists it will be created.
		    ToolWindowPane window = this.FindToolWindow(typeof(CommonToolWindow), 0, true);
		    if ((null == window) || (null == window.Frame)) 
		    {
		        throw new NotSupportedException(Telredor.WANEmulationPackage.Properties.Resources.CanNotCreateWindow);
		    }
		    IVsWindowFrame windowFrame = (IVsWindowFrame)window.Frame;
		    ErrorHandler.ThrowOnFailure(windowFrame.Show());
		}

        void m_WsManager_OnTestStatusEvent(WSMANAGERLib.TestStatus_t eStatus, string bstrExtraDataMessage)
        {
            if (eStatus != WSMANAGERLib.TestStatus_t.TS_Idle)
            {
                OnRunStatusChanged(eStatus);
            }
        }

        void OnRunStatusChanged()
        {
            OnRunStatusChanged(m_eRunStatus);
        }

        void OnRunStatusChanged(WSMANAGERLib.TestStatus_t eStatus)
        {
            m_eRunStatus = eStatus;
            if (eStatus == WSMANAGERLib.TestStatus_t.TS_Starting)
            {
                m_bIsEmulationRunning = true;
                return;
            }
            if (eStatus == WSMANAGERLib.TestStatus_t.TS_Running)
            {
                m_bIsEmulationRunning = true;
                m_bStopped = false;
                m_bStarted = true;
                m_menuItemStart.Enabled = false;
                m_menuItemStop.Enabled = true;
                WriteOutWnd(Telredor.WANEmulationPackage.Properties.Resources.StartEmulation);
                UpdateStatusBar(true);
                return;
            }
            if (eStatus == WSMANAGERLib.TestStatus_t.TS_Stopping)
            {
                m_bIsEmulationRunning = false;
                m_bStopped = true;
                m_bStarted = false;
                m_menuItemStart.Enabled = true;
                m_menuItemStop.Enabled = false;
                WriteOutWnd(Telredor.WANEmulationPackage.Properties.Resources.StopEmulation);
                UpdateStatusBar(false);
            }
        }

        void m_VSCommandListener_BeforeExecute(object sender, EventArgs e)
        {
        }

        #region IVsInstalledProduct

        public int IdBmpSplash(out uint pIdBmp)
        {
            pIdBmp = 300;
            return 0;
        }

        public int IdIcoLogoForAboutbox(out uint pIdIco)
        {
            pIdIco = 400;
            return 0;
        }

        public int OfficialName(out string pbstrName)
        {
            pbstrName = GetResourceString("101");
            return 0;
        }

        public int ProductDetails(out string pbstrProductDetails)
        {
            pbstrProductDetails = GetResourceString("102");
            return 0;
        }


        public int ProductID(out string pbstrPID)
        {
            pbstrPID = GetResourceString("103");
            return 0;
        }

        #endregion


        /// <summary>
        /// Get a string resource from the managed resource space
        /// </summary>
        /// <param name="resourceName">Resource key</param>
        /// <returns>The resource string that corresponds to the key, or NULL</returns>
        /// <remarks>Overrides the base class' implementation which only looks in
        /// native code resources</remarks>
        public string GetResourceString(string resourceName)
        {
            string resourceValue;
            IVsResourceManager resourceManager = (IVsResourceManager)GetService(typeof(SVsResourceManager));
            if (resourceManager == null)
            {
                throw new InvalidOperationException(
                    "Could not get SVsResourceManager service. Make sure that the package is sited before calling this method");
            }

            Guid packageGuid = new Guid(GuidList.guidWANEmulationPackagePkgString);
            int hr = resourceManager.LoadResourceString(ref packageGuid, CultureInfo.CurrentCulture.LCID, resourceName, out resourceValue);
            ErrorHandler.ThrowOnFailure(hr);

            return resourceValue;
        }

        private void MenuItemCallback(object sender, EventArgs e)
		{
			m_bIsEmulationRunning = !m_bIsEmulationRunning;

			IVsUIShell uiShell = (IVsUIShell)this.GetService(typeof(SVsUIShell));
			Guid clsid = Guid.Empty;
			int result;
			IntPtr hwnd = IntPtr.Zero;
			uiShell.GetDialogOwnerHwnd(out hwnd);
			OptionsDlg dlg = new OptionsDlg(Dte);
			dlg.ShowDialog(new WindowWrapper(hwnd));
			ErrorHandler.ThrowOnFailure(uiShell.ShowMessageBox(
				0,
				ref clsid,
				"Telredor WAN Emulation",
				string.Format(CultureInfo.CurrentCulture, "Inside {0}.MenuItemCallback()", this.ToString()),
				string.Empty,
				0,
				OLEMSGBUTTON.OLEMSGBUTTON_OK,
				OLEMSGDEFBUTTON.OLEMSGDEFBUTTON_FIRST,
				OLEMSGICON.OLEMSGICON_INFO,
				0,        // false
				out result));
		}

        void OnOptions()
        {
            IVsUIShell uiShell = (IVsUIShell)this.GetService(typeof(SVsUIShell));
            Guid clsid = Guid.Empty;
            IntPtr hwnd = IntPtr.Zero;
            uiShell.GetDialogOwnerHwnd(out hwnd);
            System.Windows.Forms.Application.DoEvents();
            OptionsDlg dlg = new OptionsDlg(Dte);
            dlg.ShowDialog(new WindowWrapper(hwnd));
        }

		void OptionsCallback(object sender, EventArgs e)
		{
            Thread t = new Thread(new ThreadStart(OnOptions));
            t.Name = "Options";
            t.Start();
		}

        void OnAbout()
        {
            IVsUIShell uiShell = (IVsUIShell)this.GetService(typeof(SVsUIShell));
            Guid clsid = Guid.Empty;
            IntPtr hwnd = IntPtr.Zero;
            uiShell.GetDialogOwnerHwnd(out hwnd);
            System.Windows.Forms.Application.DoEvents();
            AboutDlg dlg = new AboutDlg();
            dlg.ShowDialog(new WindowWrapper(hwnd));
        }

        void AboutCallback(object sender, EventArgs e)
        {
            Thread t = new Thread(new ThreadStart(OnAbout));
            t.Name = "About";
            t.Start();
        }
		#region debug

		private void CinemaCallback(object sender, EventArgs e)
		{
			try
			{
				OleMenuCommand menuCommand = sender as OleMenuCommand;
				if (menuCommand != null)
				{
					string s = "";
					if (menuCommand.CommandID == m_cmdIdCinema1)
					{
						s = "c:\\paired.avi";
					}
					Process proc = new Process();
					proc.EnableRaisingEvents = false;
					proc.StartInfo.FileName = s;
					proc.Start();
				}
			}
			catch (System.Exception) { }
		}
		#endregion debug

		private EnvDTE.DTE Dte
		{
			get
			{
                while (!m_bIsDTEInitialized)
				{
					Thread.Sleep(100);
                }
               
                return m_dte;
			}
		}

        private void CheckEmulationRunning()
        {
            try
            {
                m_bIntializationError = false;
                m_Controller = new AlleVoClass();
                m_Controller.OnEvent += m_Controller_OnEvent;

                m_bIsEmulationRunning = m_Controller.IsEmulationRunning();
                m_bStarted = m_bIsEmulationRunning;
                m_bStopped = !m_bIsEmulationRunning;

                m_bIsControllerInitialized = true;

            }
            catch (System.Exception)
            {
                m_bIntializationError = true;
                m_bIsControllerInitialized = false;
                m_Controller = null;
                string s = Telredor.WANEmulationPackage.Properties.Resources.VedInitError;
                WriteOutWnd(Telredor.WANEmulationPackage.Properties.Resources.WanEmulationError + s);

                IVsUIShell uiShell = (IVsUIShell)this.GetService(typeof(SVsUIShell));
                IntPtr hwnd = IntPtr.Zero;
                uiShell.GetDialogOwnerHwnd(out hwnd);
                System.Windows.Forms.MessageBox.Show(new WindowWrapper(hwnd), s, "WAN Emulation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                
            }
        }

        void m_Controller_OnEvent(int nCode, string strText)
        {
            m_bIsEmulationRunning = false;
            WriteOutWnd(Telredor.WANEmulationPackage.Properties.Resources.StopEmulation);
            UpdateStatusBar(false);
        }

        private IAlleVo VEDController
		{
			get
			{
				if (m_Controller == null) 
                {
                    m_bIntializationError = false;
                    Thread t = new Thread(new ThreadStart(CheckEmulationRunning));
                    t.Start();
                }
                while (!m_bIsControllerInitialized)
                {
                    if (m_bIntializationError)
                    {
                        return null;
                    }

                    Thread.Sleep(100);
                }

                try
                {
                    m_bIsEmulationRunning = m_Controller.IsEmulationRunning();
                }
                catch (System.Exception)
                {
                    // consider situation when ProcessWatcher is still not running (started by installation)

                    m_bIsControllerInitialized = false;
                    Thread t = new Thread(new ThreadStart(CheckEmulationRunning));
                    t.Start();
                    while (!m_bIsControllerInitialized)
                    {
                        if (m_bIntializationError)
                        {
                            return null;
                        }
                        Thread.Sleep(500); //0.5 sec
                    }
                }
                return m_Controller;
			}
		}

        #region long running tasks

        private void OnStartEmulation()
        {
            IAlleVo controller = VEDController;
            if (controller == null)
            {
                return;
            }

			if (m_bIsEmulationRunning)
			{
				WriteOutWnd(Telredor.WANEmulationPackage.Properties.Resources.EmulationIsRunning);
				return;
			}

            try
            {
                ProjectsUtils.Instance.Init(Dte);

                string xml_c, xml_e;
                ProjectsUtils.Instance.RetrieveStartupProjectTestData(out xml_c, out xml_e);

                string eXml;
				string cXml;

                if ((xml_c == null || xml_c == "")
                    || (xml_e == null || xml_e == ""))
                {
                    if (PackConfig.Instance.EmulationXml == string.Empty || PackConfig.Instance.ConfigXml == string.Empty)
                    {
                        IVsUIShell uiShell = (IVsUIShell)this.GetService(typeof(SVsUIShell));
                        IntPtr hwnd = IntPtr.Zero;
                        uiShell.GetDialogOwnerHwnd(out hwnd);

                        if (System.Windows.Forms.MessageBox.Show(new WindowWrapper(hwnd), "WAN Emulation is not configured. Do you want to configure it now?", "WAN Emulation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            OnParams();
                        }
                        else
                        {
                            return;
                        }
                    }

                    eXml = PackConfig.Instance.EmulationXml;
                    cXml = PackConfig.Instance.ConfigXml;

                    if (PackConfig.Instance.EmulationXml == string.Empty || PackConfig.Instance.ConfigXml == string.Empty)
                    {
                        return;
                    }
                }
                else
                {
                    eXml = xml_e;
                    cXml = xml_c;
                }

                    string tmpFileName = Path.GetTempFileName();
                    if (null != tmpFileName)
                    {
                        ProjectsUtils.Instance.SaveXmlData(tmpFileName, cXml, eXml);

                        int res = VEDController.StartEmulationEx3(tmpFileName);
                        if (0 == res)
                        {
                            m_bIsEmulationRunning = true;
                        }
                        else
                        {
                            string s = m_Controller.GetErrorString(res);
							if (PackConfig.Instance.ShowEmulationError)
							{
								IVsUIShell uiShell = (IVsUIShell)this.GetService(typeof(SVsUIShell));
								IntPtr hwnd = IntPtr.Zero;
								uiShell.GetDialogOwnerHwnd(out hwnd);

								bool bShow = false;
								CheckMsgBox.Show(
									new WindowWrapper(hwnd),
									s, 
									"WAN Emulation",
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation,
									ref bShow);
								if (bShow)
								{
									PackConfig.Instance.ShowEmulationError = false;
								}
							}
                            WriteOutWnd(Telredor.WANEmulationPackage.Properties.Resources.WanEmulationError + s);
                        }
                    }
					if ( File.Exists(tmpFileName) )
					{
						File.Delete(tmpFileName);
					}
            }
			catch (System.Exception ex)
			{
                EventLog.WriteEntry("Application", ex.ToString());
                WriteOutWnd(Telredor.WANEmulationPackage.Properties.Resources.WanEmulationError + ex.Message);
			}
            finally
			{
				if (controller != null)
				{
					m_bIsEmulationRunning = VEDController.IsEmulationRunning();
				}
			}
        }

		private void StartCallback(object sender, EventArgs e)
		{
            m_bIsEmulationRunning = true;
            Thread t = new Thread(new ThreadStart(OnStartEmulation));
            t.Name = "Start";
            t.Start();
		}



        private void OnStopEmulation()
        {
            IAlleVo controller = VEDController;
            if (controller == null)
            {
                return;
            }


			if (!m_bIsEmulationRunning)
			{
				return;
			}

            try
			{
                int res = VEDController.StopTest();
                if (0 == res)
				{
					m_bIsEmulationRunning = false;
				}
				else
				{
                    string s = m_Controller.GetErrorString(res);
					if (PackConfig.Instance.ShowEmulationError)
					{
						IVsUIShell uiShell = (IVsUIShell)this.GetService(typeof(SVsUIShell));
						IntPtr hwnd = IntPtr.Zero;
						uiShell.GetDialogOwnerHwnd(out hwnd);

						bool bShow = false;
						CheckMsgBox.Show(
							new WindowWrapper(hwnd),
							s, 
							"WAN Emulation",
							MessageBoxButtons.OK,
							MessageBoxIcon.Exclamation,
							ref bShow);
						if (bShow)
						{
							PackConfig.Instance.ShowEmulationError = false;
						}
					}
                    WriteOutWnd(Telredor.WANEmulationPackage.Properties.Resources.WanEmulationError + s);
                }
                m_bIsEmulationRunning = VEDController.IsEmulationRunning();
            }
            catch (System.Exception ex)
			{
                EventLog.WriteEntry("Application", ex.ToString());
                WriteOutWnd(Telredor.WANEmulationPackage.Properties.Resources.WanEmulationError + ex.Message);
			}
            finally
            {
				if (controller != null)
				{
					m_bIsEmulationRunning = VEDController.IsEmulationRunning();
				}
            }
        }

        private void StopCallback(object sender, EventArgs e)
		{
            m_bIsEmulationRunning = false;
            Thread t = new Thread(new ThreadStart(OnStopEmulation));
            t.Name = "Stop";
            t.Start();
		}

        #endregion long running tasks

        #region Edit form

        void OnParams()
        {
            try
            {
                IVsUIShell uiShell = (IVsUIShell)this.GetService(typeof(SVsUIShell));
                IntPtr hwnd = IntPtr.Zero;
                uiShell.GetDialogOwnerHwnd(out hwnd);

                ITelredorVEDEditor edit = new TelredorVEDEditorClass();
                WindowWrapper oWindow = new WindowWrapper(hwnd);

                string sEmulationXml;
                string sConfigXml;

                sConfigXml = PackConfig.Instance.ConfigXml;
                sEmulationXml = PackConfig.Instance.EmulationXml;

				if (null != m_dte && PackConfig.Instance.SaveProjectEmulationData)
				{
					ProjectsUtils.Instance.Init(Dte);

					string xml_c, xml_e;
					ProjectsUtils.Instance.RetrieveStartupProjectTestData(out xml_c, out xml_e);
                    
                    if (xml_c != null && xml_c != "")
    					sConfigXml = xml_c;
                    if (xml_e != null && xml_e != "")
                        sEmulationXml = xml_e;
				}

                object EmulationXml;
                object ConfigXml;

                bool bRes = edit.Edit2((uint)(int)oWindow.Handle, sEmulationXml, sConfigXml, out EmulationXml, out ConfigXml);

                if (bRes == true)
                {
                    // we need to check if we get null Xmls
                    if (EmulationXml == null)
                    {
                        PackConfig.Instance.EmulationXml = "";
                        sEmulationXml = "";
                    }
                    else
                    {
                        PackConfig.Instance.EmulationXml = (string)EmulationXml;
                        sEmulationXml = (string)EmulationXml;
                    }
                    if (ConfigXml == null)
                    {
                        PackConfig.Instance.ConfigXml = "";
                        sConfigXml = "";
                    }
                    else
                    {
                        PackConfig.Instance.ConfigXml = (string)ConfigXml;
                        sConfigXml = (string)ConfigXml;
                    }

				    if ( null != m_dte && PackConfig.Instance.SaveProjectEmulationData )
				    {
					    ProjectsUtils.Instance.Init(Dte);
					    ProjectsUtils.Instance.SaveStartupProjectTestData(sConfigXml, sEmulationXml);
				    }
                }
            }
            catch (System.Exception ex)
            {
                EventLog.WriteEntry("Application", ex.ToString());
                WriteOutWnd(Telredor.WANEmulationPackage.Properties.Resources.WanEmulationError + ex.Message);
            }
        }

		private void ParamsCallback(object sender, EventArgs e)
		{
            Thread t = new Thread(new ThreadStart(OnParams));
            t.Name = "Params";
            t.Start();
		}

        #endregion Edit form

		private int m_debuggerListener_ModeChange(DBGMODE dbgmodeNew)
		{
            try
            {
                if (dbgmodeNew == DBGMODE.DBGMODE_Run)
                {
                    if (PackConfig.Instance.RunOnStartDebug)
                    {
                        m_bIsEmulationRunning = true;
                        if (PackConfig.Instance.DebugEmulationSync)
                        {
                            OnStartEmulation();
                        }
                        else
                        {
                            Thread t = new Thread(new ThreadStart(OnStartEmulation));
                            t.Name = "Start";
                            t.Start();
                        }
                    }
                }
                else if (dbgmodeNew == DBGMODE.DBGMODE_Design)
                {
                    if (PackConfig.Instance.RunOnStartDebug)
                    {
                        StopCallback(null, null);
                    }
                }
            }
            catch { }
            return 0;
		}

		private void devents_OnEnterRunMode(dbgEventReason Reason)
		{
		}

        private void m_timer_Tick(object sender, EventArgs e)
        {
				lock (m_timer)
				{
					m_bTimerProcessing = true;

					if (m_bIsControllerInitialized)
					{
						IAlleVo controller = VEDController;
						if (controller == null)
						{
							return;
						}

						if (m_bIsEmulationRunning && m_bStopped)
						{
							m_bStopped = false;
							m_bStarted = true;
							
							m_menuItemStart.Enabled = false;
							m_menuItemStop.Enabled = true;
							
							WriteOutWnd(Telredor.WANEmulationPackage.Properties.Resources.StartEmulation);
							UpdateStatusBar(true);
						}
						if (!m_bIsEmulationRunning && m_bStarted)
						{
							m_bStopped = true;
							m_bStarted = false;
							
							m_menuItemStart.Enabled = true;
							m_menuItemStop.Enabled = false;
							
							WriteOutWnd(Telredor.WANEmulationPackage.Properties.Resources.StopEmulation);
							UpdateStatusBar(false);
						}
					}


					m_bTimerProcessing = false;
				}
        }

		private void menuItem_BeforeQueryStatus(object sender, EventArgs e)
		{
			OleMenuCommand menuCommand = sender as OleMenuCommand;
			if (menuCommand != null)
			{
				if (m_bIsEmulationRunning)
				{
					if (menuCommand.CommandID == m_cmdIdStart)
					{
						menuCommand.Enabled = false;
					}
					if (menuCommand.CommandID == m_cmdIdStop)
					{
						menuCommand.Enabled = true;
					}
				}
				else
				{
					if (menuCommand.CommandID == m_cmdIdStart)
					{
						menuCommand.Enabled = true;
					}
					if (menuCommand.CommandID == m_cmdIdStop)
					{
						menuCommand.Enabled = false;
					}
				}
			}
		}

		private void WriteOutWnd(string s)
		{
			try
			{
				s += "\r\n";
				bool bExists = false;
				bool bDebugExists = false;
				EnvDTE.OutputWindowPane wepane = null;
				EnvDTE.OutputWindowPane depane = null;
                EnvDTE.Windows ws = ((EnvDTE._DTE)Dte).Windows;
                EnvDTE.Window w;
                w = ws.Item(EnvDTE.Constants.vsWindowKindOutput);
                w.Visible = true;
                EnvDTE.OutputWindow ow = (EnvDTE.OutputWindow)w.Object;
                foreach (OutputWindowPane p in ow.OutputWindowPanes)
                {
                    string name = p.Name;
                    if (name == Telredor.WANEmulationPackage.Properties.Resources.WanEmulationPaneName)
                    {
                        bExists = true;
                    }
                    else if (name == Telredor.WANEmulationPackage.Properties.Resources.DebugPaneName)
                    {
                        bDebugExists = true;
                    }
                }

				if (bExists)
				{
					wepane = ow.OutputWindowPanes.Item(Telredor.WANEmulationPackage.Properties.Resources.WanEmulationPaneName);
				}
				else
				{
					wepane = ow.OutputWindowPanes.Add(Telredor.WANEmulationPackage.Properties.Resources.WanEmulationPaneName);
				}
				wepane.OutputString(s);

                if (bDebugExists)
                {
                    depane = ow.OutputWindowPanes.Item(Telredor.WANEmulationPackage.Properties.Resources.DebugPaneName);
                    depane.OutputString(s);
                }
            }
			catch {}
		}

		private void UpdateStatusBar(bool bStart)
		{
            try
            {
                IVsStatusbar oDE = this.GetService(typeof(SVsStatusbar)) as IVsStatusbar;

                if (bStart)
                {
                    oDE.SetText(Telredor.WANEmulationPackage.Properties.Resources.StartEmulation);
                }
                else
                {
                    oDE.SetText(Telredor.WANEmulationPackage.Properties.Resources.StopEmulation);
                }
            }
            catch { }
		}
        #endregion

    }
}
