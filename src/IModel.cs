namespace MelbeMex.Transport.CE.API
{
	/// <summary>
	/// Base functionality for each of the screens that will appear with an imbedded shell
	/// </summary>
    /// <version>2.00.13.06.001</version>
	public interface IModel
	{
        /// <summary>
        /// Name of the service
        /// </summary>
        /// <version>2.00.13.06.001</version>
        string Name              { get ; }
	}
}
