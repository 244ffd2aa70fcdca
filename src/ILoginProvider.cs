/*
 * Declares the login provider contract: log users in and out by user name, query who is logged in,
 * and report status changes through OnLoginStatusChanged, whose LoginResult has a null
 * FailedMessage when the change succeeded.
 */
using System;
using MelbeMex.Sys;
using MelbeMex.Sys.Services;

namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// Provider that logs users in and out of the system.
    /// </summary>
    public interface ILoginProvider : IProvider, IDisposable, IVersion
    {
        void Login(string username, string password);
        IUser IsLoggedIn(string username);
        IUser[] UsersLoggedIn();
        void Logout(string username);
        void LogoutAllUsers();

        event LoginStatusChanged OnLoginStatusChanged;

        bool IsLoginInProcess { get; }
        bool SaveLoginStateBetweenReboots { get; }
        bool EnforceTimeSyncBeforeLogin { get; }

        void SetFatigueInfo(int fatigueType, bool roundBackLogoffTime);
    }
}
