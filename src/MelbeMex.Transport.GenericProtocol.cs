using System;

namespace MelbeMex.Transport.GenericProtocol
{
    /// <summary>
    /// A packet passed to and from the MCC.
    /// </summary>
    public interface IMccPacket
    {
    }

    /// <summary>
    /// The type of break a driver is on.
    /// </summary>
    public enum BreakType
    {
    }
}

namespace MelbeMex.Transport.GenericProtocol.Logistics
{
    /// <summary>
    /// A site's centre and the radius around it.
    /// </summary>
    public class Location
    {
        /// <summary>
        /// Radius of the earth in metres.
        /// </summary>
        private const double EARTH_RADIUS = 6371000.0;

        private double _latitude;
        private double _longitude;
        private double _radius;

        /// <summary>
        /// Latitude of the centre in degrees.
        /// </summary>
        public double Latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }

        /// <summary>
        /// Longitude of the centre in degrees.
        /// </summary>
        public double Longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }

        /// <summary>
        /// Radius around the centre in metres.
        /// </summary>
        public double Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }

        /// <summary>
        /// Determines if a position is no further than the radius from the centre.
        /// </summary>
        /// <param name="latitude">latitude to use</param>
        /// <param name="longitude">longitude to use</param>
        /// <returns>True if the great-circle distance to the position is within the radius</returns>
        public bool IsInArea(double latitude, double longitude)
        {
            double dLatitude = ToRadians(latitude - _latitude);
            double dLongitude = ToRadians(longitude - _longitude);
            double a = Math.Sin(dLatitude / 2) * Math.Sin(dLatitude / 2) +
                Math.Cos(ToRadians(_latitude)) * Math.Cos(ToRadians(latitude)) *
                Math.Sin(dLongitude / 2) * Math.Sin(dLongitude / 2);
            double distance = 2 * EARTH_RADIUS * Math.Asin(Math.Min(1.0, Math.Sqrt(a)));
            return distance <= _radius;
        }

        private static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }
    }
}

namespace MelbeMex.Transport.GenericProtocol.Logistics.Lists
{
    /// <summary>
    /// The id of a list held by the MCC.
    /// </summary>
    public class ListId
    {
    }

    /// <summary>
    /// A list held by the list model.
    /// </summary>
    public interface IList
    {
    }

    /// <summary>
    /// A list of items.
    /// </summary>
    public class List
    {
    }

    /// <summary>
    /// A list of questions.
    /// </summary>
    public class QuestionList
    {
    }
}
