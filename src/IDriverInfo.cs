using System;
using MelbeMex.Transport.GenericProtocol.Logistics;

namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// Represents the driver info the driver details of the login process. 
    /// This is retrieved from TAIP messages from FleetMatrix.
    /// </summary>
    public interface IDriverInfo
    {
        /// <summary>
        /// These are read-only values that describe the expected driver for the login process.
        /// </summary>
        int DriverId { get; }
        int LoginId { get; }
        int PinNumber { get; }
        DateTime LastLogin { get; }
        string DriverName { get; }
    }
}
