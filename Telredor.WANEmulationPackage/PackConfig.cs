using Microsoft.Win32;

namespace Telredor.WANEmulationPackage
{
    /// <summary>
    /// The package's settings, kept per user in the registry so that they outlive the process.
    /// Errors are shown by default; the other switches are off until set.
    /// </summary>
    public sealed class PackConfig
    {
        const string KeyPath = @"Software\Telredor\WAN Emulation";

        static readonly PackConfig s_instance = new PackConfig();

        internal PackConfig()
        {
        }

        public static PackConfig Instance
        {
            get { return s_instance; }
        }

        public string EmulationXml
        {
            get { return (string)Read("EmulationXml", ""); }
            set { Write("EmulationXml", value ?? ""); }
        }

        public string ConfigXml
        {
            get { return (string)Read("ConfigXml", ""); }
            set { Write("ConfigXml", value ?? ""); }
        }

        public bool ShowEmulationError
        {
            get { return (int)Read("ShowEmulationError", 1) != 0; }
            set { Write("ShowEmulationError", value ? 1 : 0); }
        }

        public bool SaveProjectEmulationData
        {
            get { return (int)Read("SaveProjectEmulationData", 0) != 0; }
            set { Write("SaveProjectEmulationData", value ? 1 : 0); }
        }

        public bool RunOnStartDebug
        {
            get { return (int)Read("RunOnStartDebug", 0) != 0; }
            set { Write("RunOnStartDebug", value ? 1 : 0); }
        }

        public bool DebugEmulationSync
        {
            get { return (int)Read("DebugEmulationSync", 0) != 0; }
            set { Write("DebugEmulationSync", value ? 1 : 0); }
        }

        static object Read(string name, object defaultValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                return key == null ? defaultValue : key.GetValue(name, defaultValue);
            }
        }

        static void Write(string name, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue(name, value);
            }
        }
    }
}
