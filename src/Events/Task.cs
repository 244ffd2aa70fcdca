namespace MelbeMex.Transport.CE.API.Events
{
    /// <summary>
    /// This class represents a task that the core must carry out and these tasks show when they
    /// are carried out when in a priorty order.
    /// </summary>
    /// <version>2.03.07.01.001</version>
    public class Task
    {
        /// <summary>
        /// If the timeout equals this value, it means the task should not timeout.
        /// </summary>
        public static readonly int NO_TIMEOUT = -1;

        /// <summary>
        /// Delegate that is called when start or stop was executed.
        /// </summary>
        /// <param name="task">Task that was carried out</param>
        public delegate void TaskEvent(Task task);

        /// <summary>
        /// Event is raised if the task was finished.
        /// </summary>
        public event TaskEvent TaskFinished;

        /// <summary>
        /// Event is raised if the task was stoped.
        /// </summary>
        public event TaskEvent TaskStopped;

        /// <summary>
        /// The restart handler returns a bool. If several handlers are attached, only the return
        /// value of the last one to run reaches RestartTask.
        /// </summary>
        public delegate bool RestartTaskEvent(Task task);
        public event RestartTaskEvent TaskRestarted;


        #region Private members for tasks

        private TaskPriority _priority;
        private int _timeout;
        private string _name;
        private bool _restartTask;

        #endregion

        #region Public task properties

        /// <summary>
        /// This is the priority of the task from highest (TaskPriority.HIGH) to least (TaskPriority.LOW).
        /// These tasks maybe walked through when a processing method is called.
        /// </summary>
        public TaskPriority Priority { get { return _priority; } }

        /// <summary>
        /// This id the timeout of the task.
        /// </summary>
        public int Timeout { get { return _timeout; } }

        /// <summary>
        /// Name of the task.
        /// </summary>
        public string Name { get { return _name; } }

        /// <summary>
        /// In the case of suspend and resume, if a resume fails then the app thinks its 
        /// fine and could carry on regardless.  This property is to allow for the task 
        /// requiring if the shell should restart the application if the recovery fails.
        /// </summary>
        public bool TaskRestartable { get { return _restartTask; } }

        #endregion

        /// <summary>
        /// Constructor to create a task with everything in one step
        /// </summary>
        /// <param name="priority">priority of the task</param>
        /// <param name="timeout">timeout of the task in milliseconds</param>
        public Task(TaskPriority priority, int timeout, string name, bool restartTask)
        {
            _priority = priority;
            // The timeout is in milliseconds. NO_TIMEOUT (-1) means the task never times out. No
            // range check is made here, so any other value is stored unchanged.
            _timeout = timeout;
            _name = name;
            _restartTask = restartTask;
        }

        /// <summary>
        /// When called the task is stopped by some other task with a higher priority
        /// </summary>
        public void StopTask()
        {
            // tell anyone who is listening that the task has stopped
            if (TaskStopped != null)
                TaskStopped(this);
        }

        /// <summary>
        /// When called the task has finished executing
        /// </summary>
        public void FinishTask()
        {
            // tell anyone who is listening that the task has finished
            if (TaskFinished != null)
                TaskFinished(this);
        }

        /// <summary>
        /// When restart task fails this method returns false.
        /// </summary>
        /// <returns>true if restart was succesful</returns>
        public bool RestartTask()
        {
            // With no TaskRestarted handler attached, a restart counts as successful and this
            // returns true.
            bool restartValue = true;

            // The event is checked for null so that a task with no listeners can still be
            // restarted.
            if (TaskRestarted != null)
                if (!TaskRestarted(this))
                    restartValue = false;

            return restartValue;
        }

        /// <summary>
        /// This method determines (by two taks) if the left hand side task has a lower priority
        /// than the right hand side task.
        /// </summary>
        /// <param name="a">left hand side task</param>
        /// <param name="b">right hand side task</param>
        /// <returns>true if the left hand side task has a lower priority</returns>
        public static bool operator <(Task a, Task b)
        {
            // Tasks are compared by the integer value of TaskPriority. Which way means more urgent
            // depends on how that enum is numbered. Passing a null task throws. The == operator is
            // not overloaded, so it still compares references and not priorities.
            return a.Priority < b.Priority;
        }

        /// <summary>
        /// This method determines (by two taks) if the left hand side task has a higher priority
        /// than the right hand side task.
        /// </summary>
        /// <param name="a">left hand side task</param>
        /// <param name="b">right hand side task</param>
        /// <returns>true if the left hand side task has a higher priority</returns>
        public static bool operator >(Task a, Task b)
        {
            return a.Priority > b.Priority;
        }

        /// <summary>
        /// This method determines (by two taks) if the left hand side task has a lower priority
        /// or is equal than the right hand side task.
        /// </summary>
        /// <param name="a">left hand side task</param>
        /// <param name="b">right hand side task</param>
        /// <returns>true if the left hand side task has a lower priority or equals</returns>
        public static bool operator <=(Task a, Task b)
        {
            return a.Priority <= b.Priority;
        }

        /// <summary>
        /// This method determines (by two taks) if the left hand side task has a higher priority
        /// or is equal than the right hand side task.
        /// </summary>
        /// <param name="a">left hand side task</param>
        /// <param name="b">right hand side task</param>
        /// <returns>true if the left hand side task has a higher priority or equals</returns>
        public static bool operator >=(Task a, Task b)
        {
            return a.Priority >= b.Priority;
        }
    }
}
