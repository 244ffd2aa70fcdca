using System.Collections.Generic;

namespace MelbeMex.Transport.CE.API
{
    public interface ISummary
    {
        string Summary { get; }

        List<ISummaryDetail> SummaryDetails { get; }

        /// <summary>
        /// Events that when they fire something within the summary has changed.  
        /// In both cases the model of this service should be asked for the property to have the
        /// changed values.
        /// </summary>
        event SummaryEvent          OnSummaryChanged            ; // public
    }

    public interface ISummaryDetail
    {
        string      SummaryName         { get; }
        /// <summary>
        /// Value and NewValue are nullable, so a detail can have no value at all. Callers must
        /// handle null.
        /// </summary>
        int?        Value               { get; }
        int?        NewValue            { get; }

        /// <summary>
        /// Flag to display the text in a warning color if true
        /// </summary>
        bool        Warning             { get; }

        event SummaryDetailEvent    OnSummaryDetailChanged      ; // public
    }
}
