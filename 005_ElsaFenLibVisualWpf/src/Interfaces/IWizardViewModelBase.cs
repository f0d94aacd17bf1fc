// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : IWizardViewModelBase.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Interfaces
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// Groups a wizard's page collection, the page tracked as current, and the IWizardModelBase
    /// behind them.
    /// </summary>
    public interface IWizardViewModelBase
    {
        /// <summary>
        /// All pages of this view.
        /// </summary>
        ObservableCollection<IWizardPageViewModelBase> Pages { get; }

        IWizardModelBase WizardModel { get; set; }
        IWizardPageViewModelBase CurrentPage { get; set; }
        /// <summary>
        /// Takes any page as its argument, so a caller can get the indexed display name of a page
        /// other than CurrentPage.
        /// </summary>
        string DisplayNameWithIndexOfPage(IWizardPageViewModelBase page);
    }
}
