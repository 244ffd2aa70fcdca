/*
 * Looks up a serial port by name, returning it as ISerialIO.
 */
using MelbeMex.Sys.IO.Serial;

namespace MelbeMex.Transport.CE.API
{
    public interface ICOMPortsService
    {
        ISerialIO GetComPort(string name);
    }
}
