using System;

namespace MelbeMex.Transport.CE.API
{
	/// <summary>
    /// Mcc packet types but this is a MCC.Lib packet and not what is in the MCC enumerations.
	/// </summary>
    /// <version>2.03.11.13.001</version>
    public enum MCCPacketType
    {
        /// <summary>
        /// Only UnknownPacket has a set value (-1). Login is 0 and each later member is one more
        /// than the one before it. Inserting or removing a member shifts every value after it, so
        /// new members go at the end.
        /// </summary>
        UnknownPacket = -1, Login, Logout, KeepAlive, List_Phonebook_Fleet, List_Phonebook_Driver,
        List_Address_Fleet, List_Address_Driver, List_Predefined_Messages, List_PreTrip,
        List_PostTrip, List_Pickup_Questions, List_Delivery_Questions, List_Divisions,
        List_Delay_Reasons, List_Reject_Reasons, List_Pallet_Types, List_Trailers,
        List_Vehicle_Usage, List_Fuel_Stations, List_Email_Fleet, List_Email_Driver,

        Message_Received, Message_Read, Message_Send, Message_Send_PreDefined,
        Message_Reply, Message_Email,

        Firmware_Version_Numbers,

        Download_Header, Download_Data, Download_Verify,

        Phonecall_Report, Fuel_Report, PreTrip_Answers, PostTrip_Answers,

        Job, Job_Deleted, Job_Received, Job_Add_Leg, Job_Read, Job_Email_Alert,

        Arrive_Site, Leg_Complete, Trailer_Query, Lunch_Break,
        Vehicle_Usage, Address_New, Address_Delete,

        Asset,
        PredefinedFunctionStart,
        PredefinedFunctionResult,

        DriverPointsCurrentScore,
        DriverPointsRulesConfig,
        DriverPointsHistory,
        DriverPointsGraphsConfig,
        DriverPointsGraphData,

        FatigueDriverBreaches,
        FatigueDriverBreaks,
        FatigueDriverOnBreak,

        /// <summary>
        /// Valid to MCC2.2 or earlier
        /// </summary>
        List_Request,
        List_Generic,

        Leg_Action_Complete,
        Leg_Unit_Create,
        Leg_New_Ids,
        Leg_Action_Status,

        Job_Start_Transaction,
        Job_Stop_Transaction,
        Job_Action_Status,
        Job_Action_Complete,
        Job_Status,

        /// <summary>
        /// Job history
        /// </summary>
        Request_Job_History,                
        /// <summary>
        /// Detailed job history
        /// </summary>
        Request_Job_History_Detailed,       
        /// <summary>
        /// Job history
        /// </summary>
        Job_History,                        
        /// <summary>
        /// Detailed job history
        /// </summary>
        Job_History_Detailed,               

        Job_Action_Unit_Create,
        Job_Action_New_Ids,

        List_Job_Templates,
        Job_Unit_Create,

        /// <summary>
        /// An error occurred in a request to the MCC, the body will consist of
        /// errors tuples.  The body of the error message depends on the error reported.
        /// </summary>
        Error_Message,

        Leg_Action_Unit_Create,
        Leg_Action_New_Ids,

        Leg_Status,
        Update_Leg_Info,
        Update_LegAction,

        FatigueRetrospectiveBreak,
        Job_Create_Container_Req,

        FatigueSummary,

        List_Mass_Scheme,

        DriverFatigueHour,

        /// <summary>
        /// A list that has multiple itesm with different ids in one packet.
        /// </summary>
        MultiList
    };

    /// <summary>
    /// The delegate passes the time and type of a packet, but not its contents.
    /// </summary>
    public delegate void MccPacketDelegate(DateTime time, MCCPacketType packetType);

}
