using System;
using MelbeMex.Sys;
using MelbeMex.Sys.Services;
using MelbeMex.Sys.Threading;
using MelbeMex.Transport.GenericProtocol;

namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// Enum descibing what interface the service uses
    /// </summary>
    /// <version>2.03.11.20.001</version>
    public enum InterfaceType
    {
        /// <summary>
        /// The explicit values identify the interface type. Keep them stable.
        /// </summary>
        MSTP        = 0,
        Logistics   = 1,
        DriverPoints = 2,
        Downloads = 3,
        Fatigue = 4,
    };

    /// <summary>
    /// Channel sets the context in which one MCC instance runs, so that received packets can be
    /// told apart between instances.
    /// </summary>
    public interface IMccInterface : IProvider, IDisposable, IVersion
    {
        /// <summary>
        /// Set the channel property.  This has changed due to the new MCC run on both the MDT and server with two
        /// different implementations.  The orginal MCC was build specifically for one channel so the new MCC's need
        /// to be configured to run within the context of the channel.  This will ensure that an intance created for
        /// a specific channel could be created once.  Previously this was not the case.  If one attempted to create
        /// more than one MCC then they would be within the same context of the application and there would be no way of
        /// distinguishing what the packet was received for when it arrived on one of the MCC's
        /// </summary>
        int Channel { get; set; }

        /// <summary>
        /// Get the type of interface this is.
        /// </summary>
        /// <version>2.03.11.07.001</version>
        InterfaceType InterfaceType { get; }

        /// <summary>
        /// On some system, its important to receive old messages on channel 0
        /// on new systems this cannot occur except for downloads.
        /// </summary>
        /// <version>2.03.11.07.001</version>
        bool ReceiveOldProtocolPacketsOnDefaultChannel { get; } // public

        /// <summary>
        /// Add a new timer object to the mcc's collection of response timers
        /// </summary>
        /// <param name="timer">new timer to add to the collection</param>
        void SetResponseTimer(ResponseTimer timer);

        /// <summary>
        /// Call this method when the mobile id and fleet info is known
        /// </summary>
        void UpdateFleetAndVehicle(int fleetId, int vehicleId, int mobileId, bool mobileIdFirstInitialised);
       
        /// <summary>
        /// Each call returns a bool for the outcome of handling that packet.
        /// </summary>
        bool ParseDataPacket(byte[] payloadData);
        bool AcknowledgeReceived(IMccPacket packet);
        bool PayloadRetryFail(IMccPacket packet);
        
        /// <summary>
        /// check if packet is a keep alive
        /// </summary>
        /// <param name="packet"></param>
        /// <returns>True if keep alive, False otherwise</returns>
        bool IsKeepAlive(IMccPacket packet);

        event SendMessageToMcc OnSendMessageToMcc;
        
        event MccPacketDelegate OnPacketReceived;
    }
}
