using System.Collections.Generic;
using MelbeMex.Transport.GenericProtocol.Logistics;

namespace MelbeMex.Transport.CE.API
{
    public delegate void DriverCurrentPointsChanged(IDriverPoints driverPoints);

    /// <summary>
    /// After any of these events fires, read the properties again to get the changed values.
    /// </summary>
    public interface IDriverPoints
    {
        int             CurrentScore        { get; }
        bool            SpeedLimitRequired  { get; }

        List<MDTRule>   MdtRules            { get; }
        
        /// <summary>
        /// Events that when they fire something within the drivers points when have changed.  
        /// In both cases the model of this service should be asked for the property to have the
        /// changed values.
        /// </summary>
        event DriverCurrentPointsChanged    OnDriverPointsChanged       ;
        /// <summary>
        /// Each event carries its own delegate type, so a handler receives only the kind of change
        /// it subscribed to.
        /// </summary>
        event SpeedLimitRequiredChanged     OnSpeedLimitRequiredChanged ;
        event MdtRulesChanged               OnMdtRulesChanged           ;

        void MdtRuleBroken(MDTRule ruleBroken);
    }
}
