/*
 * Saves data for a device named by serial number, with progress text, header and identifier.
 * SaveData returns a bool and hands result strings back through an out list.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Communication;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    public interface IWriterServicedWrapper
    {
        #region -----Public Properties-----

        string SerialNumber { get; set; }

        string ProgressDataWrapperMessage { get; }

        Guid? ProgressIdentifier { get; set; }
        #endregion

        #region -----Public Methods-----

        string ProgressHeaderText { get; set; }

        bool SaveData(out List<string> results, CommunicationFinishedEventArgs errorEventArgs);

        #endregion
    }
}
