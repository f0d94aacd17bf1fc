/*
 * Smaller startup contract whose six methods all appear with the same signatures in
 * IApplicationViewModel, though neither interface extends the other, so one class can satisfy both
 * with one set of methods.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibInternal.Basics.LoggingWrapper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibVisual.Wpf.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IBaseApplicationViewModel
    {
        void AddServices();

        void SetupFirstStart();

        void SetupGlobalBehavior();

        void SetupMainWindowController();

        void Shutdown();

        void EnableLogBindingErrors();
    }
}
