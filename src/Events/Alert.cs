using System;

namespace MelbeMex.Transport.CE.API.Events
{
    /// <summary>
    /// This class represents an alert that the core must carry out and these alerts show when they
    /// are carried out when in a priorty order.
    /// </summary>
    /// <version>2.03.07.01.001</version>
    public class Alert
    {
        /// <summary>
        /// Delegate that is called when start or stop was executed.
        /// </summary>
        /// <param name="alert">alert that was carried out</param>
        public delegate void AlertEvent(Alert alert);

        /// <summary>
        /// Event is raised if the alert was started.
        /// </summary>
        public event AlertEvent AlertStarted;

        /// <summary>
        /// Event is raised if the alert was finished.
        /// </summary>
        public event AlertEvent AlertFinished;

        #region Private members for alert class

        private AlertPriority _priority;
        private AlertStatus _status;
        private string _name;
        private bool _switchOnScreen;

        #endregion

        #region Public task properties

        /// <summary>
        /// This is the priority of the alert from highest (AlertPriority.HIGH) to least (AlertPriority.LOW).
        /// These tasks maybe walked through when a processing method is called.
        /// </summary>
        public AlertPriority Priority { get { return _priority; } }

        /// <summary>
        /// This is the present status of alert.
        /// The Status setter changes the state without raising AlertStarted or AlertFinished. Only
        /// StartAlert and FinishAlert notify listeners.
        /// </summary>
        public AlertStatus Status { get { return _status; } set { _status = value; } }

        /// <summary>
        /// Name of alert.
        /// </summary>
        public string Name { get { return _name; } }

        /// <summary>
        /// Property the decides if the alert should swtich on the main alert screen if the alert becomes active.
        /// </summary>
        public bool SwicthOnScreen { get { return _switchOnScreen; } }

        #endregion

        /// <summary>
        /// Constructor to create an alert with everything in one step
        /// </summary>
        /// <param name="priority">priority of the alert</param>
        /// <param name="name">name of the alert</param>
        /// <param name="switchOnScreen">if the alert should switch on the main alert screen</param>
        public Alert(AlertPriority priority, string name, bool switchOnScreen)
        {
            // Every alert starts as WAITING. Priority, name and the screen flag cannot change
            // after this. Only Status can change later.
            _priority = priority;
            _status = AlertStatus.WAITING;
            _name = name;
            _switchOnScreen = switchOnScreen;
        }

        /// <summary>
        /// When called the alert is started
        /// </summary>
        public void StartAlert()
        {
            // set the status of the alert to playing
            _status = AlertStatus.START;

            // tell anyone who is listening that the alert has been started
            if (AlertStarted != null)
                AlertStarted(this);
        }

        /// <summary>
        /// When called the alert has finished
        /// </summary>
        public void FinishAlert()
        {
            // set the status of the alert to finished
            _status = AlertStatus.FINISHED;

            // tell anyone who is listening that the alert has finished
            if (AlertFinished != null)
                AlertFinished(this);
        }
    }
}
