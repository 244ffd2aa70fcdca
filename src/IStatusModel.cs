using System;
using MelbeMex.Sys;
using MelbeMex.Transport.GenericProtocol;

namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// Disabled is -1, so it is separate from the on/off values 0 and 1.
    /// </summary>
    public enum TriStateStatus
    {
        Disabled = -1,
        Off = 0,
        On = 1
    };

    /// <summary>
    /// Shows which source, if any, set the clock. NoSync is 0.
    /// </summary>
    public enum ClockSyncStatus
    {
        NoSync = 0,
        NecSync = 1,
        GpsSync = 2
    }

    /// <summary>
    /// Units used to show distance and speed
    /// </summary>
    public enum DistanceSpeed
    {
        /// <summary>
        /// The explicit values keep stored settings stable. Renumbering would change what those
        /// settings mean.
        /// </summary>
        Km = 0,
        Miles = 1
    }

    /// <summary>
    /// Delegate that is fired when the distance setting changes
    /// </summary>
    public delegate void DistanceSettingChanged(DistanceSpeed setting);

    /// <summary>
    /// Units used for the navigation instructions
    /// </summary>
    public enum NavInstructions
    {
        /// <summary>
        /// The numbers are explicit so that stored settings keep their meaning.
        /// </summary>
        KmAndMetres = 0,
        MilesAndMetres = 1,
        MilesAndYards = 2
    }

    /// <summary>
    /// Delegate that is fired when the navigation instruction setting changes
    /// </summary>
    public delegate void NavInstructionSettingChanged(NavInstructions setting);

    /// <summary>
    /// Modes in which the terminal can be muted
    /// </summary>
    public enum MuteModes
    {
        /// <summary>
        /// Off is 0, so an unset value means that muting is off.
        /// </summary>
        Off = 0,
        Full = 1,
        BreaksOnly = 2,
        IgnitionOff = 3
    }

    /// <summary>
    /// Delegate that is fired when the mute setting changes
    /// </summary>
    public delegate void MuteChanged(bool mute);

    /// <summary>
    /// Delegate that is fired when the status of the ignition changes
    /// </summary>
    public delegate void IgnitionStatusChanged(TriStateStatus ignition);
 
    /// <summary>
    /// The build, firmware and hardware versions are exposed as separate major and minor integers.
    /// Settings with setters raise their matching On...Changed event.
    /// </summary>
    public interface IStatusModel : IModel, IVersion
    {
        IBuildInfo CustomerBuild { get; }
        IBuildInfo MapDllBuild { get; }
        IBuildInfo MapDataBuild { get; }

        int    ProtocolVersion      { get; } // public
        int    NecVersionMajor      { get; } // public
        int    NecVersionMinor      { get; } // public
        /// <summary>
        /// A single byte holds the compile defines.
        /// </summary>
        byte   CompileDefines       { get; } // public
        int    CpldVersionMajor     { get; } // public
        int    CpldVersionMinor     { get; } // public
        int    HardwareVersionMajor { get; } // public
        int    HardwareVersionMinor { get; } // public         
        int    ModemVersionMajor    { get; } // public
        int    ModemVersionMinor    { get; } // public
        String SerialNumber         { get; } // public
        int    TotalFuel            { get; } // public
        int    Odometer             { get; } // public
        /// <summary>
        /// This GPS odometer is a decimal, while Odometer is an int. The two values are separate.
        /// </summary>
        decimal GPSOdometer         { get; } // public
        ClockSyncStatus ClockSync   { get; } // public
        float  Battery              { get; } // public
        TriStateStatus Ignition     { get; } // public
        TriStateStatus Satellite    { get; } // public
        DistanceSpeed DistanceSetting { get; set; } // public
        NavInstructions NavInstructionsSetting { get; set; } // public
        Currency CurrencySetting { get; set; }
        bool LockScreenAvailable { get; } // public
        bool LockScreen { get; set; } // public
        bool IsSoundDisabled { get; } // public
        bool IsScreenDisabled { get; } // public
        bool Mute { get; set; } // public
        MuteModes MuteMode { get; } // public

        int ShellConfigVersionMajor { get; set; }
        int ShellConfigVersionMinor { get; set; }
        string ShellConfigName { get; set; }

        /// <summary>
        /// Property that determines the volume level not to go below.
        /// This was due when the screen lock functionality is applied, if the user decides to
        /// call the dispatcher, the sound will not be heard due to the volume level being at level
        /// 0.  This property determines the level not to go below when playing an alert.
        /// </summary>
        int MinimumAlertVolumn { get; }
        
        /// <summary>
        /// Each setting and status value has its own event. Handlers receive the new value directly
        /// through the delegate argument.
        /// </summary>
        event IgnitionStatusChanged OnIgnitionChanged;
        event SatelliteStatusChanged OnSatelliteChanged;
        event DistanceSettingChanged OnDistanceSettingChanged;
        event NavInstructionSettingChanged OnNavSettingChanged;
        event CurrencySettingChanged OnCurrencySettingChanged;
        event ScreenLockedChanged OnScreenLocked;
        event MuteChanged OnMuteChanged;
        event SpeedChanged OnSpeedLimitChanged;

        /// <summary>
        /// Property to determine what type of iridium build it is.
        /// If it is false, then it is CDPD.
        /// </summary>
        bool IAPBuild { get; }

        /// <summary>
        /// If the mdt is a IAP build, this string will determine the spec that it is running 
        /// against.
        /// </summary>
        string IAPSpec { get; }
    }

    /// <summary>
    /// The build name is given with its major and minor numbers.
    /// </summary>
    public interface IBuildInfo
    {
        string BuildName { get; }
        int BuildMajor { get; }
        int BuildMinor { get; }
    }
}
