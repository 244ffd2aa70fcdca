using System;
using System.Drawing;

namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// State held for a job model.
    /// </summary>
    /// <version>2.02.16.05.001</version>
    public interface IJobState
    {
        /// <summary>
        /// Name of the state
        /// </summary>
        string Name { get; }
        
        /// <summary>
        /// Colour of the state
        /// </summary>
        Color Colour { get; }

        /// <summary>
        /// The overall state value.
        /// </summary>
        int StateValue { get; }

	}


    /// <summary>
    /// Delegate for when the current state changes
    /// </summary>
    /// <param name="currentState">Current job state</param>
    /// <version>2.02.16.05.001</version>
    public delegate void CurrentJobStateChanged(IJobState currentState);

    /// <summary>
    /// Model that holds the current job state
    /// </summary>
    /// <version>2.02.16.05.001</version>
    public interface IJobStateModel
    {
        /// <summary>
        /// Job state property
        /// </summary>
        IJobState CurrentState { get; }

        /// <summary>
        /// Event for when the job state is changed
        /// </summary>
        /// <version>2.02.16.05.001</version>
        event CurrentJobStateChanged OnJobStateChanged; // public
    }
}
