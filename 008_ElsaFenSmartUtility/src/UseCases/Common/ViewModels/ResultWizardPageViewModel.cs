/*
 * Wizard page view model that displays a result container. When the wizard's model implements
 * IResultContainerModel, it becomes the page's Model. Each showing of the page clears and reloads
 * the model's results, and Save is forwarded to the model. An optional callback runs after the
 * page is shown. The page always reports itself valid, and whether it can be left also depends on
 * CanBeLeftProperty.
 */
using System;
using System.Windows;

using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibVisual.Wpf.Helper;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.UseCases.Common.ViewModels
{
    public class ResultWizardPageViewModel : WizardPageViewModelBase, IResultWizardPageViewModel
    {
        #region Fields

        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(
            nameof(Model), typeof(IResultContainerModel), typeof(ResultWizardPageViewModel));

        private Action actionAfterShow;

        #endregion Fields

        #region Ctor

        public ResultWizardPageViewModel(IWizardViewModelBase wizardViewModel,
            string titleKey, string descriptionKey,
            string automationid)
            : base(wizardViewModel, null, titleKey, descriptionKey, automationid)
        {
            if (wizardViewModel != null)
            {
                // The as cast leaves Model null when the wizard model is not a result container,
                // and BeforeShow then returns before doing anything, including base.BeforeShow.
                Model = wizardViewModel.WizardModel as IResultContainerModel;
            }
        }

        #endregion Ctor

        #region Public

        public IResultContainerModel Model
        {
            get => (IResultContainerModel)GetValue(ModelProperty);
            set => SetValue(ModelProperty, value);
        }

        /// <summary>
        /// Gets or sets whether the wizard may move on from this page (the report wizard's result
        /// page may only be finished).
        /// </summary>
        public bool CanBeLeftProperty { get; set; } = true;

        /// <inheritdoc />
        public override bool CanBeLeft()
        {
            // Both this flag and the base rule must allow leaving, so setting the flag to false
            // blocks leaving whatever the base returns.
            return CanBeLeftProperty && base.CanBeLeft();
        }

        #endregion Public

        #region Interface Implementation IResultWizardPageViewModel

        public Action ActionAfterShow
        {
            set => actionAfterShow = value;
            get => actionAfterShow;
        }

        public override void BeforeShow()
        {
            if (Model == null)
            {
                return;
            }

            Model.ClearResults();
            Model.LoadData();

            // The base step runs only after the results were cleared and reloaded.
            base.BeforeShow();
        }

        public override void AfterShow()
        {
            base.AfterShow();
            // The callback runs after base.AfterShow has finished, and a null callback is skipped.
            if (actionAfterShow != null)
            {
                actionAfterShow();
            }
        }

        public override void Save()
        {
            base.Save();
            // The base page saves first, and the model is saved only when present.
            Model?.Save();
        }

        public override bool IsValid()
        {
            // This page never blocks the wizard through validation.
            return true;
        }

        #endregion Interface Implementation IResultWizardPageViewModel
    }
}
