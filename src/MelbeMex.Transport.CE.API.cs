/*
 * Declares the shared contracts between the transport device code and its consumers: delegate
 * signatures for device-state callbacks, event-raising interfaces for tasks and alerts, and a
 * route model. A route model exposes one selected route and raises an event for each lifecycle
 * step of that route. Each route carries its own waypoints, coordinates and status. The address
 * model extends the route model with a saved list of address routes that can be saved, deleted and
 * started, plus a default state and list ids for the fleet and for each driver.
 */
using System;
using System.Collections.Generic;
using MelbeMex.Transport.CE.API.Events;

namespace MelbeMex.Transport.CE.API
{
    public delegate void VolumeEvent(int volume);
    public delegate void SatelliteStatusChanged(TriStateStatus satellite);
    public delegate void SpeedLimitRequiredChanged(bool speedLimitRequired);
    public delegate void SpeedChanged(int speed);
    public delegate void SummaryEvent(ISummary summary);
    public delegate void SummaryDetailEvent(ISummaryDetail summary);
    public delegate void QuestionsAnswered();
    public delegate void ScreenLockedChanged(bool screenLocked);
    public delegate void SendMessageToMcc (byte[] data, int channel, MCCPacketType packetType, bool oldProtocol);
}

namespace MelbeMex.Transport.CE.API.Events
{
    public delegate void TaskCreated(Task task);
    public delegate void AlertCreatorEvent(Alert alert);

    public enum TaskPriority
    {
        LOW,
        NORMAL,
        HIGH
    }

    public enum AlertPriority
    {
        LOW,
        NORMAL,
        HIGH
    }

    public enum AlertStatus
    {
        WAITING,
        START,
        RUNNING,
        FINISHED
    }

    /// <summary>
    /// Implementers raise NewTaskCreated for each new task; CurrentTask lets a late subscriber read
    /// the task that is already active.
    /// </summary>
    public interface ITaskCreator
    {
        event TaskCreated NewTaskCreated;
        Task CurrentTask { get; }
    }

    /// <summary>
    /// Alerts are both added and removed through events, so a listener must handle both to keep its
    /// own alert list in step.
    /// </summary>
    public interface IAlertCreator
    {
        event AlertCreatorEvent AddAlert;
        event AlertCreatorEvent RemoveAlert;
    }
}

namespace MelbeMex.Transport.CE.API.Routes
{    
    public delegate void RouteModelRouteEvent(IRoute route);

    public enum RouteStatus
    {
        NO_ROUTE_STATUS,
        AWAITING_GPS_FIX,
        CALCULATING_ROUTE,
        START_ROUTE,
        ON_ROUTE,
        OFF_ROUTE,
        FINISHED
    }

    public enum WayPointStatus
    {
        NOT_ARRIVED,
        ARRIVED,
        COMPLETED
    }

    public interface IRouteModel
    {
        event RouteModelRouteEvent OnSelectedRouteStarted;
        event RouteModelRouteEvent OnSelectedRoutePaused;
        event RouteModelRouteEvent OnSelectedRouteResumed;
        event RouteModelRouteEvent OnSelectedRouteStopped;
        event RouteModelRouteEvent OnSelectedRouteFinished;
        event RouteModelRouteEvent OnSelectedRouteStatusChanged;

        IRoute SelectedRoute { get; }
    }

    public interface IRoute
    {        
        string Name { get; }
        List<IWaypoint> Waypoints { get; }
        Metroview.mvLatLongPos[] Coordinates { get; }
        /// <summary>
        /// Status has a setter, so code outside the route can change it, not just the route's own
        /// Start, Pause, Resume and Stop methods.
        /// </summary>
        RouteStatus Status { get; set; } 
        bool HasStats { get; }
        bool CanCaluclateOffRoute { get; }
        Metroview.mvLatLongPos NextCheckPointLocation { get; }

        bool StartRoute();
        bool PauseRoute();
        bool ResumeRoute();
        bool StopRoute();
        
    }

    public interface IWaypoint
    {
        Metroview.mvLatLongPos Coordinate { get; }
        bool IsCheckPoint { get; }
        string Name { get; }
        WayPointStatus Status { get; set; }
        string StatusString { get; }
        
        Metroview.mvLatLongRect Area { get; }
    }
}

namespace MelbeMex.Transport.CE.API.Routes
{
    public delegate void DefaultStateChanged(string state);

    public delegate void SavedAddressChanged(List<IAddressRoute> addresses);
    /// <summary>
    /// Because this extends IRouteModel, an address model also provides SelectedRoute and all
    /// selected-route lifecycle events.
    /// </summary>
    public interface IAddressModel : IRouteModel
    {
        event SavedAddressChanged OnSavedAddressChanged;
        List<IAddressRoute> SavedAddress { get; }
        void SaveAddress(IAddressRoute address);        
        bool DeleteAddress(IAddressRoute address);
		/// <summary>
		/// Starts a route through the model, unlike IRoute.StartRoute, which a route calls on
		/// itself.
		/// </summary>
		void StartRoute(IAddressRoute route);
		string DefaultState { get; set; }
        event DefaultStateChanged OnDefaultStateChanged;

        MelbeMex.Transport.GenericProtocol.Logistics.Lists.ListId FleetAddressListId { get; }
        /// <summary>
        /// The fleet has one address list id, while each driver id maps to its own list id.
        /// </summary>
        MelbeMex.Transport.GenericProtocol.Logistics.Lists.ListId GetDriverAddressListId(int driverId);
    }

    public delegate void AddressRouteEvent(IAddressRoute address);
    /// <summary>
    /// IComparable lets callers order address routes, for example with List.Sort on SavedAddress.
    /// </summary>
    public interface IAddressRoute : IRoute, IComparable<IAddressRoute>
    {
        /// <summary>
        /// Redeclares Name with a setter and hides IRoute.Name, so code holding only an IRoute
        /// reference can read the name but not set it.
        /// </summary>
        string Name { get; set; }
        string Address { get; }
        string Comment { get; set; }
        bool Editable { get; }

        event AddressRouteEvent OnAddressStarted;
        event AddressRouteEvent OnAddressStopped;
        event AddressRouteEvent OnAddressStatusChanged;
        event AddressRouteEvent OnAddressEdited;
    }
}
