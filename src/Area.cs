using System;
using MelbeMex.Transport.GenericProtocol.Logistics;

namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// Passed to the check waypoint model to advise the end user of the incomming waypoint.
    /// The container of the waypoint is an object.  This maybe a MapSite or a Heliport.  
    /// This structures allows the waypoint to be used by anyone without questions if one would like
    /// to show either a mapsite or heliport.
    /// </summary>
    public class Area
    {
        private Location _location;
        private object _areaObject;

        /// <summary>
        /// Location where waypoint is being posted too.
        /// </summary>
        public Location Location
        {
            get { return _location; }
            set { _location = value; }
        }

        /// <summary>
        /// Object maybe either a mapsite or a heliport
        /// </summary>
        public Object AreaObject
        {
            get { return _areaObject; }
            set { _areaObject = value; }
        }

        /// <summary>
        /// Empty constructor so initalise list option in C# .Net 3.5.  
        /// Otherwise it crashes.
        /// </summary>
        public Area()
        {
            // The default constructor creates a Location so that InArea can be called on an area
            // built this way without a null reference. AreaObject stays null until it is set.
            _location = new Location();
        }

        /// <summary>
        /// Constructor to initalise everything in one go.
        /// </summary>
        /// <param name="location">location where the waypoint is being posted too</param>
        /// <param name="areaObject">heliport or a mapsite</param>
        public Area(Location location, Object areaObject)
        {
            // The location is stored as given. If it is null, InArea will throw a
            // NullReferenceException.
            _location = location;
            _areaObject = areaObject;
        }

        /// <summary>
        /// Determines if a giving latitude and longitude position is within an area
        /// </summary>
        /// <param name="latitude">latitude to use</param>
        /// <param name="longitude">longitude to use</param>
        /// <returns>True if latitude and longitude is within area</returns>
        public bool InArea(double latitude, double longitude)
        {
            // The result depends entirely on Location.IsInArea. This class adds no test of its
            // own.
            return _location.IsInArea(latitude, longitude);
        }
    }
}
