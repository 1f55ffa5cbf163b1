using System.IO;
using System.Xml;
using EnvDTE;

namespace Telredor.WANEmulationPackage
{
    /// <summary>
    /// Reads and writes VED data files: a root &lt;VEDData&gt; holding the configuration XML and
    /// the emulation XML as the text of &lt;Configuration&gt; and &lt;Emulation&gt;. The startup
    /// project's data lives in such a file beside the project file.
    /// </summary>
    public sealed class ProjectsUtils
    {
        const string DataFileExtension = ".ved";

        static readonly ProjectsUtils s_instance = new ProjectsUtils();

        DTE m_dte;

        ProjectsUtils()
        {
        }

        public static ProjectsUtils Instance
        {
            get { return s_instance; }
        }

        public void Init(DTE dte)
        {
            m_dte = dte;
        }

        /// <summary>Gives what was saved with the startup project, or nulls when there is none.</summary>
        public void RetrieveStartupProjectTestData(out string configXml, out string emulationXml)
        {
            configXml = null;
            emulationXml = null;
            string path = StartupProjectDataFile();
            if (path == null || !File.Exists(path))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            configXml = doc.SelectSingleNode("/VEDData/Configuration")?.InnerText;
            emulationXml = doc.SelectSingleNode("/VEDData/Emulation")?.InnerText;
        }

        public void SaveStartupProjectTestData(string configXml, string emulationXml)
        {
            string path = StartupProjectDataFile();
            if (path != null)
            {
                SaveXmlData(path, configXml, emulationXml);
            }
        }

        public void SaveXmlData(string path, string configXml, string emulationXml)
        {
            XmlDocument doc = new XmlDocument();
            XmlNode root = doc.AppendChild(doc.CreateElement("VEDData"));
            root.AppendChild(doc.CreateElement("Configuration")).InnerText = configXml;
            root.AppendChild(doc.CreateElement("Emulation")).InnerText = emulationXml;
            doc.Save(path);
        }

        string StartupProjectDataFile()
        {
            object[] startupProjects = m_dte?.Solution.SolutionBuild.StartupProjects as object[];
            if (startupProjects == null || startupProjects.Length == 0)
            {
                return null;
            }
            Project project = m_dte.Solution.Item(startupProjects[0]);
            return project.FullName + DataFileExtension;
        }
    }
}
