using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Shell;

namespace Telredor.WANEmulationPackage
{
    /// <summary>The package's tool window, registered by ProvideToolWindow.</summary>
    [Guid("43608621-C0A1-40BD-9CC4-C90DDE9F6871")]
    public class CommonToolWindow : ToolWindowPane
    {
        public CommonToolWindow() : base(null)
        {
            Caption = Properties.Resources.WanEmulationPaneName;
        }
    }
}
