// Guids.cs
// MUST match guids.h and the Symbols of WANEmulationPackage.vsct
using System;

namespace Telredor.WANEmulationPackage
{
    static class GuidList
    {
        public const string guidWANEmulationPackagePkgString = "35ac0b3c-5917-4bfd-a445-d8e1f53be2e3";
        public const string guidWANEmulationPackageCmdSetString = "d50afd1a-1e7e-47f4-bc91-eb196d61ff77";

        public static readonly Guid guidWANEmulationPackageCmdSet = new Guid(guidWANEmulationPackageCmdSetString);
    };
}
