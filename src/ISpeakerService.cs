namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// Service to control the speaker present on the Mobile Data Terminal.
    /// The aid for this service was to ensure that the speaker does not open when
    /// navigation instructions are not being given.
    /// </summary>
    /// <version>2.03.07.01.001</version>
    public interface ISpeakerService
    {
        /// <summary>
        /// Turns the speaker on at the default setting.  On a day to day basis, there 
        /// should be no calls for this method.
        /// </summary>
        /// <version>2.03.07.01.001</version>
        void SpeakerOn();

        /// <summary>
        /// Closes the speaker, no method posting will take place until the the SpeakerOn method is 
        /// called again
        /// </summary>
        /// <version>2.03.07.01.001</version>
        void SpeakerOff();

        /// <summary>
        /// The minimum, maximum, step and default values let callers keep a requested volume within
        /// the range before calling SetVolume.
        /// </summary>
        int MinVolumeLevel { get; } // public
        int MaxVolumeLevel { get; } // public
        int VolumeChange { get; } // public
        int DefaultVolumeLevel { get; } // public
        /// <summary>
        /// SetVolume takes an absolute level. The current level is read back through Volume and
        /// reported through VolumeChanged.
        /// </summary>
        void SetVolume(int volume); // public
        int Volume { get; } // public
        event VolumeEvent VolumeChanged; // public
    }
}
