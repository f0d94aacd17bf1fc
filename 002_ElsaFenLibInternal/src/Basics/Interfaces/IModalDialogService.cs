namespace ElsaFen.LibInternal.Basics.Interfaces
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.ModalWindow;
    using ElsaFen.LibInternal.Basics.MVVM.View;
    using ElsaFen.LibInternal.Basics.MVVM.ViewModel;

    /// <summary>
    /// Service which opens Modal Windows
    /// </summary>
    public interface IModalDialogService
    {
        /// <summary>
        /// Gets a value indicating whether this instance has open window.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has open window; otherwise, <c>false</c>.
        /// </value>
        bool HasOpenWindow { get; }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <typeparam name="TView">The type of the view.</typeparam>
        /// <param name="viewModel">The view model.</param>
        /// <param name="param">The parameter.</param>
        /// <returns>
        /// usual Modal Window Result
        /// </returns>
        ModalResult ShowDialog<TView>(IModalViewModel viewModel, ModalWindowParmeters param) where TView : IModalView, new();

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="viewModel">The view model.</param>
        /// <param name="param">The parameter.</param>
        /// <returns></returns>
        ModalResult ShowDialog(IModalView view, IModalViewModel viewModel, ModalWindowParmeters param);
    }
}
