using System;
using MelbeMex.Transport.GenericProtocol;

namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// The break state, overdue flag, status text and coverage flag are read through properties.
    /// The changes are reported through OnNextBreakStatusTextChanged, which passes the text, the
    /// overdue flag and the out-of-coverage flag together. SetOnBreak and SetOnNonDrivingWork each
    /// take a bool to start or stop and the time of the change. SetStationaryPeriodStart and
    /// SetStationaryPeriodEnd mark when the vehicle stops and moves again. By the comments on
    /// NextBreakStatusTextChangedDelegate,
    /// on-break and not overdue shows green, an overdue state shows amber, and not on a break and
    /// not overdue shows white. ForceEndBreak ends the current break without any time argument.
    /// </summary>
    public interface IFatigueModel
    {
        /// <summary>
        /// If the driver is on a break or not.
        /// </summary>
        /// <version>2.04.03.01.001</version>
        bool IsOnBreak { get; } // public

        /// <summary>
        /// If the driver is on a break, this specifies what type of break the driver is on.
        /// </summary>
        /// <version>2.04.03.01.001</version>
        BreakType FatigueBreakType { get; } // public

        /// <summary>
        /// If the driver is on a break and the break has past the requirements for the break.
        /// </summary>
        /// <version>2.04.03.01.001</version>
        bool IsBreakOverDue { get; } // public

        /// <summary>
        /// Text describing the time to the next break.
        /// </summary>
        /// <version>2.04.03.01.001</version>
        string TimeToNextBreakStatusText { get; } // public

        /// <summary>
        /// Timeout for the vehicle stationary alert.
        /// </summary>
        /// <version>2.04.03.01.001</version>
        int VehicleStationaryAlertTimeout { get; } // public

        /// <version>2.04.03.01.001</version>
        void         SetOnBreak             (bool onBreak, DateTime breakTime); // public

        /// <summary>
        /// To start the work task, just set startWork to true
        /// To stop the work task just set startWork to false
        /// </summary>
        /// <version>2.04.03.01.001</version>
        void         SetOnNonDrivingWork    (bool startWork, DateTime workTime);
        /// <summary>
        /// Forces the current break to end.
        /// </summary>
        /// <version>2.04.03.01.001</version>
        void         ForceEndBreak          (); // public

        /// <summary>
        /// Events that when they fire something within the fatigue has changed.  
        /// In both cases the model of this service should be asked for the property to have the
        /// changed values.
        /// </summary>
        event NextBreakStatusTextChangedDelegate OnNextBreakStatusTextChanged; // public

        /// <summary>
        /// To inform the fatigue model the vehicle has stopped.
        /// Used to note that a driving session has ended so the driver can have the right amount
        /// of time to relax.
        /// </summary>
        /// <version>2.04.03.01.001</version>
        void         SetStationaryPeriodStart(DateTime startTime); // public

        /// <summary>
        /// To inform the fatigue model the vehicle has moved.
        /// Used to note that a new driving session has started and any waiting periods to relax
        /// will be removed.
        /// </summary>
        /// <version>2.04.03.01.001</version>
        void         SetStationaryPeriodEnd(DateTime endTime); // public

        /// <summary>
        /// Check to see if the vehicle is out of coverage at the moment.
        /// </summary>
        bool IsOutOfCoverage { get; }
    }

    /// <summary>
    /// We need a delegate definition to inform users of the core peer that 
    /// the next break status text has changed. We will use a delegate and 
    /// event definition.
    /// </summary>
    /// <param name="text">the text to be displayed on the main text field</param>
    /// <param name="overDue">if the break is overdue
    /// There are four different flags that we will send to the screen.
    ///     Driver is on a break and is not overdue : Green
    ///     Driver is on a break and IS overdue : Amber
    ///     Driver is not on a break and is not overdue : White
    ///     Driver is not on a break and IS overdue : Amber
    /// </param>
    /// <version>2.04.03.01.001</version>
    public delegate void NextBreakStatusTextChangedDelegate(string text, bool overDue, bool outOfCoverage);
}
