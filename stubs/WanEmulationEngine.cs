/*
 * Stand-in for the WAN emulation engine, the COM server behind AlleVoClass (a network device
 * driver that can't be had here). It answers what the package calls: StartEmulationEx3 reads the
 * VED data file (root <VEDData> with the <Configuration> and <Emulation> XML as text) while the
 * call lasts, and the emulation then runs until StopTest, which raises OnEvent to the sinks.
 * Each refusal returns its own code, which GetErrorString turns into text. Other members throw.
 */
using System;
using System.IO;
using System.Xml;
using AlleVo;

namespace Stubs
{
    public class WanEmulationEngine : ConnectionPointContainer, IAlleVo, IAlleVoEvents_Event
    {
        public const int DataFileNotFound = 1;
        public const int NotADataFile = 2;
        public const int BadEmulationXml = 3;
        public const int AlreadyRunning = 4;
        public const int NotRunning = 5;

        static readonly string[] s_errors =
        {
            "No error.",
            "The emulation data file was not found.",
            "The file is not an emulation data file.",
            "The emulation settings are not well-formed XML.",
            "An emulation is already running.",
            "No emulation is running.",
        };

        bool m_running;

        /// <summary>Raised with true when an emulation starts and false when it stops.</summary>
        public event Action<bool> RunningChanged;

        public WanEmulationEngine() : base(typeof(IAlleVoEvents))
        {
        }

        public bool IsEmulationRunning()
        {
            return m_running;
        }

        public int StartEmulationEx3(string sVEDDataFilePath)
        {
            lock (this)
            {
                if (m_running)
                    return AlreadyRunning;
                if (!File.Exists(sVEDDataFilePath))
                    return DataFileNotFound;
                XmlNode emulation;
                try
                {
                    var data = new XmlDocument();
                    data.Load(sVEDDataFilePath);
                    emulation = data.SelectSingleNode("/VEDData/Emulation");
                    if (emulation == null || data.SelectSingleNode("/VEDData/Configuration") == null)
                        return NotADataFile;
                }
                catch (XmlException)
                {
                    return NotADataFile;
                }
                try
                {
                    new XmlDocument().LoadXml(emulation.InnerText);
                }
                catch (XmlException)
                {
                    return BadEmulationXml;
                }
                m_running = true;
            }
            RunningChanged?.Invoke(true);
            return 0;
        }

        public int StopTest()
        {
            lock (this)
            {
                if (!m_running)
                    return NotRunning;
                m_running = false;
            }
            foreach (IAlleVoEvents sink in Sinks<IAlleVoEvents>())
                sink.OnEvent(0, "The emulation stopped.");
            RunningChanged?.Invoke(false);
            return 0;
        }

        public string GetErrorString(int nCode)
        {
            return nCode >= 0 && nCode < s_errors.Length ? s_errors[nCode] : "Unknown error " + nCode + ".";
        }

        event IAlleVoEvents_OnEventEventHandler IAlleVoEvents_Event.OnEvent
        {
            add { Events<IAlleVoEvents_Event>().OnEvent += value; }
            remove { Events<IAlleVoEvents_Event>().OnEvent -= value; }
        }

        void IAlleVo.GetLastError(out object pErrorCode, out object pErrorMessage) { throw new NotSupportedException(); }
        int IAlleVo.StartEmulation(string sEmulation) { throw new NotSupportedException(); }
        int IAlleVo.StartEmulationEx(string sVEDDataFilePath, string sLicenseToken) { throw new NotSupportedException(); }
        int IAlleVo.SetConfiguration(string sConfiguration) { throw new NotSupportedException(); }
        int IAlleVo.StartProfessional(string strPath) { throw new NotSupportedException(); }
        int IAlleVo.StartAdvanced(int nLatency, double fPacketLoss, double fBandWidth) { throw new NotSupportedException(); }
        int IAlleVo.StartTransaction(string strTransName) { throw new NotSupportedException(); }
        int IAlleVo.RepeatTrans() { throw new NotSupportedException(); }
        int IAlleVo.StopTransaction(int nStatus) { throw new NotSupportedException(); }
        int IAlleVo.NextNetwork() { throw new NotSupportedException(); }
        int IAlleVo.SaveRun(string strLocalPath) { throw new NotSupportedException(); }
        int IAlleVo.UploadRun(string strServerPath) { throw new NotSupportedException(); }
        int IAlleVo.RestartBusinessProcess() { throw new NotSupportedException(); }
        int IAlleVo.NextBusinessProcess() { throw new NotSupportedException(); }
        int IAlleVo.SetLogFile(string strPath) { throw new NotSupportedException(); }
        int IAlleVo.ActivatePacketList() { throw new NotSupportedException(); }
        int IAlleVo.CancelPacketList() { throw new NotSupportedException(); }
        int IAlleVo.LicenseCheckOut(int nDays) { throw new NotSupportedException(); }
        int IAlleVo.LicenseCheckIn() { throw new NotSupportedException(); }
        int IAlleVo.GetRunningTestDescription(out object pDescription) { throw new NotSupportedException(); }
        int IAlleVo.SetAutoAnalysisParams(bool bExecute, string strType, bool bDirectionClientServer) { throw new NotSupportedException(); }
        int IAlleVo.SetKeepRunHistory(bool bKeep) { throw new NotSupportedException(); }
        int IAlleVo.GetKeepRunHistory(out object pbKeep) { throw new NotSupportedException(); }
        int IAlleVo.SetIPFilterParameters(bool bExclude, bool bImportedOverride) { throw new NotSupportedException(); }
        int IAlleVo.GetIPFilterParameters(out object pbExclude, out object pbImportedOverride) { throw new NotSupportedException(); }
        int IAlleVo.GetIPFilterCount(out object pnCount) { throw new NotSupportedException(); }
        int IAlleVo.AddIPFilterItem(string strIP) { throw new NotSupportedException(); }
        int IAlleVo.RemoveIPFilterItem(string strIP) { throw new NotSupportedException(); }
        int IAlleVo.GetIPFilterItem(int nIndex, out object pstrIP) { throw new NotSupportedException(); }
        int IAlleVo.ClearIPFilter() { throw new NotSupportedException(); }
        int IAlleVo.SetPacketListParameters(bool bCapturePackets, bool bCaptureCyclic, int nCapturePacketSize, int nCaptureBufferSize, bool bCaptureTcpEfficiency) { throw new NotSupportedException(); }
        int IAlleVo.GetPacketListParameters(out object pbCapturePackets, out object pbCaptureCyclic, out object pnCapturePacketSize, out object pnCaptureBufferSize, out object pbCaptureTcpEfficiency) { throw new NotSupportedException(); }
        int IAlleVo.SetAutoSaveTestResults(bool bSave, string strPath) { throw new NotSupportedException(); }
        int IAlleVo.GetAutoSaveTestResults(out object pbSave, out object pstrPath) { throw new NotSupportedException(); }
        int IAlleVo.StartNextTransaction() { throw new NotSupportedException(); }
        int IAlleVo.AddIPFilterItems(string strIPs) { throw new NotSupportedException(); }
        int IAlleVo.StartEmulationEx2(string sVEDDataFilePath, string sLicenseToken, string sIPFilter) { throw new NotSupportedException(); }
        int IAlleVo.SetResultFolderPrefix(string bsPrefix) { throw new NotSupportedException(); }
        int IAlleVo.SetCalculateTopTalkers(bool bCalculateTopTalkers, int nMaxPairs) { throw new NotSupportedException(); }
        int IAlleVo.GetCalculateTopTalkers(out object pbCalculateTopTalkers, out object pnMaxPairs) { throw new NotSupportedException(); }
    }
}
