using System;
using MelbeMex.Transport.GenericProtocol.Logistics.Lists;

namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// Delegate to advise that there has been a change to the settings
    /// </summary>
    /// <param name="phoneModel">reference to the screen model for the phone</param>
    /// <version>2.00.13.06.001</version>
    public delegate void IPhoneModelEvent(IPhoneModel phoneModel);
    
    /// <summary>
    /// Declare the menu's that can be shown
    /// </summary>
    /// <version>2.00.13.06.001</version>
    public enum PhoneMenu
    {
        /// <summary>
        /// The numbers are explicit and rise as more of the phone menu becomes available. Keep
        /// existing values stable if the numbers are stored.
        /// </summary>
        None = 0,           // may only be a soft key or no access to the dailer at all
        /// <summary>
        /// Only the phonebook functions are available in this mode.
        /// </summary>
        PhoneBookOnly = 1,  // Phonebook functions only accessable
        /// <summary>
        /// This mode sits between PhoneBookOnly and All.
        /// </summary>
        PhoneBookAndBreak = 2,
        /// <summary>
        /// This is the highest value. It gives the full menu.
        /// </summary>
        All = 3,          // The menu system will do and contain everything
    };

    /// <summary>
    /// Phone model that contains all the mobile phone specific functionality.
    /// </summary>
    public interface IPhoneModel : IModel
    {
        #region Phone on screen functionality ie main phone menu stuff

        /// <summary>
        /// Event for sms messages
        /// </summary>
        /// <version>2.04.03.01.001</version>
        event IPhoneModelEvent OnSmsReadChanged; // public

        /// <summary>
        /// Event for sms updates
        /// </summary>
        /// <version>2.04.03.01.001</version>
        event IPhoneModelEvent OnSmsUpdated; // public
        
        /// <summary>
        /// Event for GPRS Active Changed. This is so the offline screen can be shown.
        /// </summary>
        /// <version>2.04.03.01.001</version>
        event IPhoneModelEvent OnGprsActiveChanged; // public
        
        /// <summary>
        /// Event for voice mail messages
        /// </summary>
        /// <version>2.04.03.01.001</version>
        event IPhoneModelEvent OnVoiceMailReceived; // public

        /// <summary>
        /// Event for sim card changed
        /// </summary>
        /// <version>2.04.03.01.001</version>
        event IPhoneModelEvent OnSimCardChanged; // public
        
        /// <summary>
        /// Event for signal strength
        /// </summary>
        /// <version>2.04.03.01.001</version>
        event IPhoneModelEvent OnSignalStrengthChanged; // public

        /// <summary>
        /// Event for signal connection
        /// </summary>
        /// <version>2.04.03.01.001</version>
        event IPhoneModelEvent OnSignalConnectionChanged; // public

        /// <summary>
        /// Event for phone state changed
        /// </summary>
        /// <version>2.04.03.01.001</version>
        event IPhoneModelEvent OnPhoneStateChanged; // public

        /// <summary>
        /// Determine if there are any unread sms messages
        /// </summary>
        /// <value>true if there are unread sms messages, otherwise false</value>
        /// <version>2.04.03.01.001</version>
        bool   UnreadSmsMessages     { get; } // public
        
        /// <summary>
        /// Determine if the gprs link is active
        /// </summary>
        /// <value>true, if the gprs link is active, otherwise false</value>
        /// <version>2.04.03.01.001</version>
        bool   GprsStatus            { get; } // public

        /// <summary>
        /// Determine if a voice mail has been received
        /// </summary>
        /// <value>true if a voice mail has been received, otherwise false</value>
        /// <version>2.04.03.01.001</version>
        bool VoiceMailReceived { get; } // public

        /// <summary>
        /// Gets the id of the fleet phone book
        /// </summary>
        ListId                     FleetPhoneBookId { get; } // public

        /// <summary>
        /// Gets the id of the driver phone book
        /// </summary>
        /// <param name="driverId">driverId</param>
        ListId                     GetDriversPhoneBookId(int driverId); // public

        /// <summary>
        /// The menu to be showing on the phone.  The end user does not want to show calling function
        /// during certain times during breaks etc.
        /// </summary>
        /// <version>2.04.03.01.001</version>
        PhoneMenu Menu               { get; set; } // public
        #endregion

        #region Common phone functionality

        /// <summary>
        /// Method to start a call to a phone number, either though the handset or handsfree.
        /// </summary>
        /// <param name="number">phone number to be called</param>
        /// <param name="checkPhonebook">if true, the phone book list will be checked</param>
        /// <returns>true if the call was successfully made, otherwise false</returns>
        /// <version>2.04.03.01.001</version>
        bool StartCall(string number, bool checkPhonebook); // public

        /// <summary>
        /// Method to stop a call to a phone number, either though the handset or handsfree.
        /// </summary>
        /// <version>2.04.03.01.001</version>
        void StopCall(); // public
        
        /// <summary>
        /// Get the phone sim card slot number
        /// </summary>
        /// <version>2.04.03.01.001</version>
        int          SimCardSlot           { get; } // public

        /// <summary>
        /// Check if there is any signal to enable the hand micthrough possible
        /// </summary>
        /// <version>2.04.03.01.001</version>
        bool         HasSignal             { get; } // public

        /// <summary>
        /// Get the signal strength of the phone
        /// </summary>
        /// <version>2.04.03.01.001</version>
        int          SignalStrength        { get; } // public

        /// <summary>
        /// If an emergency call was used.
        /// </summary>
        /// <version>2.04.03.01.001</version>
        bool         EmergencyCallUsed     { get; } // public
        
        /// <summary>
        /// Get the text to display on the phone handset. This is driven off the emergency call flag.
        /// </summary>
        /// <version>2.00.13.06.001</version>
        string       EmergencyButtonText   { get; }

        /// <summary>
        /// Will start an emergency call for the system
        /// </summary>
        /// <version>2.04.03.01.001</version>
        void         StartEmergencyCall();
        #endregion

        /// <summary>
        /// Return's true if the number passed in, is in the phonebook list.
        /// </summary>
        /// <returns></returns>
        bool CombinedPhoneBookContains(string number);

        /// <summary>
        /// Property to determine if the local phone is being used.
        /// </summary>
        bool IsOnCall { get; }

        /// <summary>
        /// Controls the volume of dial tone.
        /// </summary>
        int DialToneVolumeLevel { get; set; }
    }
}
