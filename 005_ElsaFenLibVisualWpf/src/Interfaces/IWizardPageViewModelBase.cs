// ***********************************************************************
// Project          : LibVisual
// File             : IWizardPageViewModelBase.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Interfaces
{
    using System;
    using System.Collections.ObjectModel;

    /// <summary>
    /// One page in a wizard; pages nest through Pages and Parent to form a tree. The wizard calls
    /// BeforeShow and AfterShow around display, CanBeLeft before navigation away, and Save then
    /// AfterSave on completion.
    /// </summary>
    public interface IWizardPageViewModelBase
    {
        /// <summary>
        /// Gets all subpages of this page.
        /// </summary>
        ObservableCollection<IWizardPageViewModelBase> Pages { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is current page.
        /// </summary>
        bool IsCurrentPage { get; set; }

        /// <summary>
        /// Additional inforamtion for this page that is shown at the top.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// The action this page can do to execute something different, 
        /// such as a special save routine for this page.
        /// </summary>
        Action Action { get; set; }

        /// <summary>
        /// The action to execute when the page changes to this page.
        /// The result can be used by the action method for example,
        /// to reference the validation done.
        /// </summary>
        PageActionResult ActionResult { get; set; }

        /// <summary>
        /// Gets or sets the name of the display.
        /// </summary>
        /// <value>The name of the display.</value>
        string DisplayName { get; set; }

        /// <summary>
        /// Id for tests.
        /// </summary>
        string AutomationId { get; set; }

        /// <summary>
        /// Gets the name of the display with index.
        /// </summary>
        /// <value>The name of the display with index.</value>
        string DisplayNameWithIndex { get; }

        /// <summary>
        /// Gets or sets the parent of this page.
        /// </summary>
        IWizardPageViewModelBase Parent { get; set; }

        /// <summary>
        /// Flags this page as expanded.
        /// (has no visual affekt, but needs to be set by the using class)
        /// </summary>
        bool IsExpanded { get; set; }

        /// <summary>
        /// Flags this Page as selected. 
        /// (has no visual affekt, but needs to be set by the using class)
        /// </summary>
        bool IsSelected { get; set; }

        /// <summary>
        /// If true, then no message box will be shown
        /// that validation error messages exist.
        /// </summary>
        bool DontShowErrorPopUpMessage { get; set; }

        /// <summary>
        /// Flags that it should validate imideatly,
        /// if a user wants to leave the current page.
        /// </summary>
        bool FinishAllFrisrstValidated { get; set; }

        /// <summary>
        /// Sets the data that is needed for a finish all action
        /// </summary>
        void SetDataToFinishAll();

        /// <summary>
        /// Validates this instance.
        /// Returns true if valid.
        /// </summary>
        bool IsValid();

        /// <summary>
        /// Returns true, if the user can leave this page.
        /// </summary>
        /// <returns><c>true</c> if this instance [can be left]; otherwise, <c>false</c>.</returns>
        bool CanBeLeft();

        /// <summary>
        /// Befores the show method.
        /// Is executed before the view is showing up.
        /// </summary>
        void BeforeShow();

        /// <summary>
        /// after show method.
        /// Is executed after the view is showing up.
        /// </summary>
        void AfterShow();

        /// <summary>
        /// Saves this instance.
        /// </summary>
        void Save();

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        void Dispose();

        /// <summary>
        /// This is called, when the page has been left.
        /// </summary>
        void AfterSave();

        /// <summary>
        /// This is called, when the cancel button was clicked
        /// </summary>
        void Cancel();

        /// <summary>
        /// This is called, when the user clicked on previous.
        /// </summary>
        void BeforeShowPrevious();
    }
}
