namespace Telredor.WANEmulationPackage
{
    /// <summary>
    /// Listener for the shell's commands; the package keeps a field of this type and its one
    /// handler, m_VSCommandListener_BeforeExecute, does nothing.
    /// </summary>
    public sealed class VSCommandListener
    {
    }
}
