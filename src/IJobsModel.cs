using System;
using System.Collections.Generic;
using MelbeMex.Transport.GenericProtocol.Logistics.Lists;
using MelbeMex.Transport.GenericProtocol.Logistics;

namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// Delegate to advise that there has been a change to the settings
    /// </summary>
    /// <param name="jobModel">reference to the screen model for the jobs</param>
    /// <version>2.02.16.05.001</version>
    public delegate void IJobsModelEvent(IJobsModel jobModel);
    
    /// <summary>
    /// Model that contains all the logistics functionality for jobs.
    /// </summary>
    /// <version>2.02.16.05.001</version>
    public interface IJobsModel : IModel
    {
        /// <summary>
        /// Event for if a driver message has been read
        /// </summary>
        /// <version>2.03.07.01.001</version>
        event IJobsModelEvent OnDriverMessageReadChanged; // public
        
        /// <summary>
        /// Event for if a job has been read
        /// </summary>
        /// <version>2.03.07.01.001</version>
        event IJobsModelEvent OnJobReadChanged; // public

        /// <summary>
        /// Get the count of the jobs available
        /// </summary>
        /// <version>2.02.16.05.001</version>
        int     JobsCount    { get; } // public

        // Property defined list methods to retrieve lists from the list model.
        // This is purely done so there is not a ton of lists lying around 
        // and being shared by probably at least 10 different objects
        List DelayReasons { get; }
        /// <summary>
        /// These properties hand out lists that the list model shares, so each list is not copied
        /// into every object that uses it.
        /// </summary>
        List Divisions { get; }
        List RejectReasons { get; }
        List PalletTypes { get; }
        List Trailers { get; }
        List VehicleUsages { get; }
        List PredefinedMessages { get; }
        QuestionList PickupQuestions { get; }
        QuestionList DeliveryQuestions { get; }
        List FuelStations { get; }
        /// <summary>
        /// Returns the text of a predefined message, looked up by its id.
        /// </summary>
        string PredefinedMessageText(int messageId); // public
        List FleetEmailAddressList { get; }
        List DriverEmailAddressList { get; }

        /// <summary>
        /// Only has messages unread been set.
        /// </summary>
        bool UnreadMessages { get; }
        
        /// <summary>
        /// Only has jobs unread been set.
        /// </summary>
        bool UnreadJobs { get; }

        /// <summary>
        /// List of Job Templates.
        /// </summary>
        List JobTemplates { get; }

        /// <summary>
        /// Name of the jobs screen for push buttons to be only enabled on the job screen.
        /// </summary>
        string JobsScreenName { get; }

        /// <summary>
        /// Each driver has its own email list id, just as GetDriversPhoneBookId gives one for each
        /// driver in the phone model.
        /// </summary>
        ListId GetDriversEmailAddressListId(int driverId);
    }
}
