// PkgCmdID.cs
// MUST match the IDSymbols of WANEmulationPackage.vsct
namespace Telredor.WANEmulationPackage
{
    static class PkgCmdIDList
    {
        public const uint cmdidStart = 0x100;
        public const uint cmdidStop = 0x101;
        public const uint cmdidParams = 0x102;
        public const uint cmdidOptions = 0x103;
        public const uint cmdidAbout = 0x104;
        public const uint cmdidCinema1 = 0x105;
        public const uint cmdidWANEmulationToolWindow = 0x106;
    };
}
