using System.Runtime.InteropServices;

namespace AlleVo
{
    /// <summary>
    /// Coclass interface: shares IAlleVo's IID, so `new AlleVo()` creates an AlleVoClass and the
    /// variable reaches both the methods and the OnEvent event.
    /// </summary>
    [ComImport, Guid("50FA3264-2386-4E3D-ACDB-E53845B8DAAC"), CoClass(typeof(AlleVoClass))]
    public interface AlleVo : IAlleVo, IAlleVoEvents_Event
    {
    }
}
