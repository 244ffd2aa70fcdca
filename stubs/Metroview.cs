// Stand-in for the outside Metroview map engine, which can't be had: only the types that the
// library names, with no members since none is called.
namespace Metroview
{
    /// <summary>
    /// A latitude and longitude position of the map engine.
    /// </summary>
    public struct mvLatLongPos
    {
    }

    /// <summary>
    /// A rectangle of latitudes and longitudes of the map engine.
    /// </summary>
    public struct mvLatLongRect
    {
    }
}
