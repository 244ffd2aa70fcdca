namespace MelbeMex.Sys
{
    /// <summary>
    /// Something that carries a version.
    /// </summary>
    public interface IVersion
    {
    }
}

namespace MelbeMex.Sys.Services
{
    /// <summary>
    /// A provider of a service to the shell.
    /// </summary>
    public interface IProvider
    {
    }
}

namespace MelbeMex.Sys.Threading
{
    /// <summary>
    /// A timer that waits on a response from the MCC.
    /// </summary>
    public class ResponseTimer
    {
    }
}

namespace MelbeMex.Sys.IO.Serial
{
    /// <summary>
    /// A serial port.
    /// </summary>
    public interface ISerialIO
    {
    }
}
