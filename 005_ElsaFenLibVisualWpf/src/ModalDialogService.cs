// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : ModalDialogService.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf
{
    using System;
    using System.Windows;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Generic;
    using ElsaFen.LibInternal.Basics.Interfaces;
    using ElsaFen.LibInternal.Basics.ModalWindow;
    using ElsaFen.LibInternal.Basics.MVVM.View;
    using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
    using ElsaFen.LibInternal.Basics.OSTools;

    /// <summary>
    /// Shows a view with its view model in a modal window of type TWindow. The view model closes
    /// the window through its CloseViewModel event (an <see cref="EventArgs{T}" /> of bool gives
    /// the dialog result) and hears the window's Closing and Closed.
    /// </summary>
    /// <typeparam name="TWindow">The window type, e.g. WindowWhite.</typeparam>
    public class ModalDialogService<TWindow> : IModalDialogService
        where TWindow : Window, IModalWindow, new()
    {
        private int openWindows;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModalDialogService{TWindow}" /> class.
        /// </summary>
        /// <param name="applicationKind">The kind of application that shows the dialogs.</param>
        public ModalDialogService(ApplicationKind applicationKind)
        {
            this.ApplicationKind = applicationKind;
        }

        /// <summary>
        /// Gets the kind of application that shows the dialogs.
        /// </summary>
        public ApplicationKind ApplicationKind { get; }

        /// <inheritdoc />
        public bool HasOpenWindow => this.openWindows > 0;

        /// <inheritdoc />
        public ModalResult ShowDialog<TView>(IModalViewModel viewModel, ModalWindowParmeters param)
            where TView : IModalView, new()
        {
            return this.ShowDialog(new TView(), viewModel, param);
        }

        /// <inheritdoc />
        public ModalResult ShowDialog(IModalView view, IModalViewModel viewModel, ModalWindowParmeters param)
        {
            var window = new TWindow();
            (param ?? new ModalWindowParmeters()).CopyParametersTo(window);
            if (window.Owner == null)
            {
                var owner = Application.Current.GetActiveWindowNullable();
                if (owner != null && !ReferenceEquals(owner, window))
                {
                    window.Owner = owner;
                }
            }

            if (view is FrameworkElement element)
            {
                element.DataContext = viewModel;
            }

            window.WindowId = param?.WindowId ?? viewModel?.WindowName;
            window.Content = view;

            EventHandler closeRequested = (sender, e) =>
            {
                var dialogResult = (e as EventArgs<bool>)?.Data ?? true;
                if (window.IsVisible)
                {
                    window.DialogResult = dialogResult;
                }
            };

            if (viewModel != null)
            {
                viewModel.CloseViewModel += closeRequested;
                window.Closing += viewModel.OnModalWindowClosing;
                window.Closed += viewModel.OnModalWindowClosed;
            }

            this.openWindows++;
            try
            {
                return window.ShowDialog() == true ? ModalResult.Ok : ModalResult.Cancel;
            }
            finally
            {
                this.openWindows--;
                if (viewModel != null)
                {
                    viewModel.CloseViewModel -= closeRequested;
                    window.Closing -= viewModel.OnModalWindowClosing;
                    window.Closed -= viewModel.OnModalWindowClosed;
                }
            }
        }
    }
}
