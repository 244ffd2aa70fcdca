using System;
using System.Collections.Generic;
using MelbeMex.Transport.GenericProtocol.Logistics;
using MelbeMex.Transport.GenericProtocol.Logistics.Lists;

namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// Event to trigger when the mass scheme item changes.
    /// </summary>
    public delegate void MassDeclared(float totalMass, int legId, ref bool screenRevealed);
    
    /// <summary>
    /// This functionality was to simply hold a mass declared event since its not the business of the 
    /// NEC to deal with mass schemes but yet the NEC takes the instruction to show the screens for mass declaration.
    /// </summary>
    public interface IMassModel
    {
        /// <summary>
        /// Set the leg id for if the screen should be shown.
        /// </summary>
        int LegId { get; set; }

        /// <summary>
        /// Event to trigger when the mass scheme item changes.
        /// </summary>
        event MassDeclared OnMassDeclared;

        /// <summary>
        /// The mass scheme item id so the list of permissable masses are known.
        /// </summary>
        int MassSchemeItemID { get; }

        /// <summary>
        /// Unique key to identify this type of list match, depot, destination, whatever.
        /// </summary>
        int MassSchemeUniqueKey { get; }

        /// <summary>
        /// List id for the mass scheme list.
        /// </summary>
        ListId MassSchemeListID { get; }

        /// <summary>
        /// This is read-only. The mass is reported through the MassDeclared event, whose
        /// screenRevealed flag is passed by reference so that handlers can set it.
        /// </summary>
        bool OverWeight { get; }

        /// <summary>
        /// When the mass scheme is changed.
        /// </summary>
        event EventHandler OnMassSchemeChanged;
    }
}
