/*
 * Coclass interfaces: each shares the IID of its class's default interface, so `new X()` creates
 * the XClass coclass and the variable reaches its methods and, where it has them, its events.
 */
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
    [ComImport, Guid("E2FE70E5-96DA-46E7-A8AB-EDB7B355C1B3"), CoClass(typeof(ApplicationManagerClass))]
    public interface ApplicationManager : IApplicationManager
    {
    }

    [ComImport, Guid("F90B591C-9E3C-4617-B8EC-E3915ED7A3DA"), CoClass(typeof(AutoDetectMangerClass))]
    public interface AutoDetectManger : IAutoDetectManger, _IAutoDetectMangerEvents_Event
    {
    }

    [ComImport, Guid("AC562D3A-E665-4519-B4A2-FF47E742EB53"), CoClass(typeof(ClassificationTemplateManagerClass))]
    public interface ClassificationTemplateManager : IClassificationTemplateManager
    {
    }

    [ComImport, Guid("C9B4CABB-C3C4-4BA0-A1F0-89591AE18209"), CoClass(typeof(ProtocolVersionInfoClass))]
    public interface ProtocolVersionInfo : IProtocolVersionInfo
    {
    }

    [ComImport, Guid("4A289567-8B8B-453B-9CDF-2FD9F88072DF"), CoClass(typeof(ReportsClass))]
    public interface Reports : IReports
    {
    }

    [ComImport, Guid("DE73A4CC-9810-4319-AFD0-B3C9BBC49864"), CoClass(typeof(RepositoryClass))]
    public interface Repository : IRepository
    {
    }

    [ComImport, Guid("0717BB57-83B5-4756-8DD0-7B5C1FB8DD68"), CoClass(typeof(SUnknownClass))]
    public interface SUnknown : ISUnknown
    {
    }

    [ComImport, Guid("6182C07B-97D5-465D-BEB6-C326D46E4446"), CoClass(typeof(WSControllerClass))]
    public interface WSController : IWSController, _IWSControllerEvents_Event
    {
    }

    [ComImport, Guid("484DD67F-FBAE-432E-B32A-8EC78D4D3BDE"), CoClass(typeof(WSController2Class))]
    public interface WSController2 : IWSController2, _IWSControllerEvents_Event
    {
    }

    [ComImport, Guid("EC3036BE-38FE-48B8-B303-A93E18E355FD"), CoClass(typeof(WSErrorManagerClass))]
    public interface WSErrorManager : IWSErrorManager
    {
    }

    [ComImport, Guid("AB752E6A-A798-40DA-89FD-37B380F32E30"), CoClass(typeof(WSNetworkClass))]
    public interface WSNetwork : IWSNetwork2
    {
    }

    [ComImport, Guid("32B27DE8-FF5E-4806-A2EC-54E84D925610"), CoClass(typeof(WSOptionsClass))]
    public interface WSOptions : IWSOptions2
    {
    }

    [ComImport, Guid("CB780C9D-C35C-4A90-A04D-A14C78CBCE39"), CoClass(typeof(WSReportsManagerClass))]
    public interface WSReportsManager : IWSReportsManager
    {
    }

    [ComImport, Guid("6ECB9975-82D6-46CA-BA3C-55306A8270D3"), CoClass(typeof(WSStatsManagerClass))]
    public interface WSStatsManager : IWSStatsManager
    {
    }

    [ComImport, Guid("2E7B2E67-847E-4DCE-892D-30AC724D75CF"), CoClass(typeof(WSStatsManager2Class))]
    public interface WSStatsManager2 : IWSStatsManager2
    {
    }

    [ComImport, Guid("5677E008-234D-4C7C-A9E2-19A8E933A3CA"), CoClass(typeof(WSSystemClass))]
    public interface WSSystem : IWSSystem2
    {
    }

    [ComImport, Guid("D8204771-201E-47C8-9CBB-F3D9F06708D9"), CoClass(typeof(WSTestClass))]
    public interface WSTest : IWSTest
    {
    }

    [ComImport, Guid("AED850C2-129F-45AC-A0BF-5458EA51B644"), CoClass(typeof(WSTestImportExportClass))]
    public interface WSTestImportExport : IWSTestImportExport, _IWSTestImportExportEvents_Event
    {
    }
}
