/*
 * Describes a disposable bearing database tool window. The host connects it, passes the current
 * spectrum and signal container, and refreshes bearings. The form hands visibility changes, added
 * or deleted bearings, frequency fine-tuning and cache clearing back through Action properties the
 * host assigns.
 */
using System;
using ElsaFen.LibInternal.Basics.BearingDatabase.Model;

namespace ElsaFen.LibInternal.Basics.Interfaces.Viewer
{
    public interface IBearingDatabaseForm : IToolWindowForm, IDisposable
    {
        Action<Guid, object> VisibilityChanged { get; set; }

        Action<BearingdbResponseContainer, object> BearingAdded { get; set; }
        
        Action<BearingdbResponseContainer, object> BearingDeleted { get; set; }
        
        Action<double> TurningfrequencyFinetuning { get; set; }
        
        Action ClearCache { get; set; }

        bool Connected { get; }
        
        bool CanOperate { get; }
        
        void Connect();
        
        void SetCurrentSpectrum(object signal);

        void RefreshBearings();
        
        void SetSignalContainer(object spectrumContainer, object value);
    }
}
