namespace MelbeMex.Transport.CE.API
{
    public enum LoginStatus { LoggedIn, LoggedOut, ForcedLoggedOut };

    public delegate void LoginStatusChanged(string providerName, LoginResult result);

    /// <summary>
    /// The login result object contains all the information the shell
    /// after it has been passed back after trying to login into the system.
    /// The information contains a message either successful or failed the teminal or
    /// a UI for to inform the driver in a well manner or the status of the result.
    /// </summary>
    /// <version>2.00.13.06.001</version>
    public class LoginResult
    {
        IUser _user;
        string _failedMessage;
        LoginStatus _status;

        public LoginStatus Status { get { return _status; } }
        /// <summary>
        /// Success depends only on whether a failure message was given. Any non-null message, even
        /// an empty one, counts as a failure, whatever the Status is.
        /// </summary>
        public bool IsStatusChangeSuccessful { get { return _failedMessage == null; } }
        public IUser User { get { return _user; } }
        public string FailedMessage { get { return _failedMessage; } }

        /// <summary>
        /// Constructor that creates a login result with only the user.
        /// This is normally used to log in a driver after it has been through sucessfully
        /// through the login process.
        /// </summary>
        /// <param name="user">The user that tried to login on</param>
        public LoginResult(IUser user, LoginStatus status)
        {
            // A null message makes IsStatusChangeSuccessful true.
            _failedMessage = null;
            _user = user;
            _status = status;
        }

        /// <summary>
        /// Constructor when is called when there is nothing to do
        /// </summary>
        /// <param name="user">the user containing password and username</param>
        public LoginResult(string failedMessage, IUser user, LoginStatus status)
        {
            // Passing null as failedMessage here also produces a successful result.
            _failedMessage = failedMessage;
            _user = user;
            _status = status;
        }
    }
}
