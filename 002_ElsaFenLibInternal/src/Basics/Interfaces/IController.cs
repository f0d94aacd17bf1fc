namespace ElsaFen.LibInternal.Basics.Interfaces
{
    /// <summary>
    /// Theinterface for each UI Controller
    /// </summary>
    public interface IController
    {
        /// <summary>
        /// Runs the and initialize the ViewModel and its Visibility and IsEnabled.
        /// </summary>
        void RunAndInitialize();

        /// <summary>
        /// Setups the ViewModel
        /// </summary>
        object SetupViewModel();
    }

    /// <summary>
    /// Interface for Option Controller where to manage report 
    /// </summary>
    /// <seealso cref="ElsaFen.LibInternal.Basics.Interfaces.IController" />
    public interface IOptionsControllerCommon : IController
    {
        /// <summary>
        /// Goes to view report depending on history route.
        /// </summary>
        bool SetToReportPage { get; set; }
    }
}
