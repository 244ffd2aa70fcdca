namespace MelbeMex.Transport.CE.API 
{
    /// <summary>
    /// The approach, arrival and departure calls are made on the waypoint. ApproachRequired decides
    /// whether ApproachArea or ApproachDistance is used.
    /// </summary>
    public interface ICheckWaypoint
    {  
        void Approach();
        void Arrived();
        void Departed();

        /// <summary>
        /// Property to determine if the user wished to be notified if close to the waypoint.
        /// There maybe an option to select from an area and a direct line.
        /// </summary>
        ApproachNotification ApproachRequired { get; }

        /// <summary>
        /// If the ApproachRequired is set to ApproachNotification.Area then this
        /// will be set to the area to use if two points are above the area.
        /// </summary>
        Area ApproachArea { get; }

        /// <summary>
        /// If the ApproachRequired is set to ApproachNotification.DirectLine then this
        /// will be set to the distance to use if two points are approaching the waypoint.
        /// </summary>
        int ApproachDistance { get; }

        /// <summary>
        /// This is the point of the waypoint itself. ArrivedArea is used for arrival tests.
        /// </summary>
        double Latitude { get; }
        double Longitude { get; }
        Area ArrivedArea { get; }
        string WaypointName { get; }
    }

    /// <summary>
    /// Model that holds the waypoints to check and determines if the driver 
    /// is inside one of them.
    /// </summary>
    public interface ICheckWaypointModel : IModel
    {
        /// <summary>
        /// The model holds the waypoints that are checked. RemoveAll&lt;T&gt; removes every
        /// waypoint of one type at once.
        /// </summary>
        void AddCheckWaypoint(ICheckWaypoint waypoint);
        void RemoveCheckWaypoint(ICheckWaypoint waypoint);
        bool IsWaypointInside(ICheckWaypoint waypoint);

        /// <summary>
        /// Method to remove all the waypoints for a site waypoint type
        /// </summary>
        /// <typeparam name="T">Site waypoint to remove</typeparam>
        void RemoveAll<T>();
    }

    /// <summary>
    /// Declares the approach notification, None mean that the user does not require notification.
    /// Area and Direct line mean that this service to raise a signal to user telling them though which
    /// of the options they require to be notified.
    /// </summary>
    /// <version>2.02.13.05.001</version>
    public enum ApproachNotification { None, Area, DirectLine }
}
