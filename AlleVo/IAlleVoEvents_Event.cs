using System.Runtime.InteropServices;

namespace AlleVo
{
    /// <summary>
    /// .NET event view of the IAlleVoEvents source interface; the runtime turns += and -= into
    /// IAlleVoEvents_EventProvider's add and remove.
    /// </summary>
    [ComEventInterface(typeof(IAlleVoEvents), typeof(IAlleVoEvents_EventProvider))]
    [ComVisible(false)]
    [Guid("3C764A5A-C0A7-44DF-AB33-A17ED32502BF")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IAlleVoEvents_Event
    {
        event IAlleVoEvents_OnEventEventHandler OnEvent;
    }
}
