namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// Interface to the IMap.
    /// </summary>
    public interface IMap
    {
        /// <summary>
        /// Will force to be spoken.
        /// </summary>
        /// <param name="text"></param>
        void Speak(string text, int timeout, bool timeDelayRequired);

        /// <summary>
        /// Current Suburb.
        /// </summary>
        string CurrentSuburb { get; }

        /// <summary>
        /// Current Address.
        /// </summary>
        string CurrentAddress { get; }
    }
}
