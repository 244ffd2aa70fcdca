namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// A user that can log into the system.
    /// </summary>
    public interface IUser
    {
        /// <summary>
        /// The cookie is an untyped object. Its contents depend on the login provider.
        /// </summary>
        string UserName { get; }
        string Password { get; }
        object AuthenticationCookie { get; }
    }
}
