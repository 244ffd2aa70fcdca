namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// Represents the interface to retrieve the drver login details.  This interface is produced by
    /// the downloads service and is used by the login dialog the display the expected driver details.
    /// </summary>
    public interface IDriverInfoProvider
    {
        /// <summary>
        /// Returns the driver details that the login dialog shows to the driver.
        /// </summary>
        IDriverInfo GetDriverInfo();
    }
}
