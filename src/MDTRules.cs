using System;
using System.Collections.Generic;
using MelbeMex.Transport.GenericProtocol.Logistics;

namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// Enum to cover all the MDT rules that are required.
    /// The numbers come from the MCC mdt_penalty table.
    /// </summary>
    public enum MDTRuleType
    {
        /// <summary>
        /// The values are fixed, from 0x01 to 0x0A, and must match the numbers in the server's
        /// penalty table.
        /// </summary>
        UsingPhoneWhenMoving = 0x01,
        InboundCallsWhenMoving = 0x02,
        OutboundCallsWhenMoving = 0x03,
        ConfiguringSatNavWhenMoving = 0x04,
        Speeding = 0x05,
        NoMassDeclarationWhenAtWaypoint = 0x06,
        NoFuelReportWhilstAtFuelStation = 0x07,
        FuelDeclaredWhilstMoving = 0x08,
        DriverMessageSentWhilstMoving = 0x09,
        JobLegCompletationWhilstMoving = 0x0A,
    }
    /// <summary>
    /// The handler receives the whole list of rules, not just the rules that changed.
    /// </summary>
    public delegate void MdtRulesChanged(List<MDTRule> mdtRules);
}
