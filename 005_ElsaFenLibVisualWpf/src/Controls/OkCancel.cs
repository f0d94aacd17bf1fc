// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : OkCancel.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.MVVM.Commanding;

    /// <summary>
    /// The Ok and Cancel buttons at the bottom of a dialog, bound to OkCommand and CancelCommand.
    /// Ok runs its command and then closes the dialog with the result true (the view model's
    /// Closing handler may keep it open); Cancel runs its command and closes it with false.
    /// </summary>
    public class OkCancel : StackPanel
    {
        /// <summary>
        /// The command of the Ok button.
        /// </summary>
        public static readonly DependencyProperty OkCommandProperty = DependencyProperty.Register(
            nameof(OkCommand), typeof(ICommand), typeof(OkCancel), new PropertyMetadata(null));

        /// <summary>
        /// The command of the Cancel button.
        /// </summary>
        public static readonly DependencyProperty CancelCommandProperty = DependencyProperty.Register(
            nameof(CancelCommand), typeof(ICommand), typeof(OkCancel), new PropertyMetadata(null, (d, e) => ((OkCancel)d).cancelButton.Command = (ICommand)e.NewValue));

        private readonly Button okButton = new Button { IsDefault = true, MinWidth = 75, Margin = new Thickness(5), Content = "OK" };
        private readonly Button cancelButton = new Button { IsCancel = true, MinWidth = 75, Margin = new Thickness(5), Content = "Cancel" };

        /// <summary>
        /// Initializes a new instance of the <see cref="OkCancel" /> class.
        /// </summary>
        public OkCancel()
        {
            this.Orientation = Orientation.Horizontal;
            this.HorizontalAlignment = HorizontalAlignment.Right;
            this.okButton.Command = new RelayCommand(() =>
            {
                this.OkCommand?.Execute(null);
                var window = Window.GetWindow(this);
                if (window == null)
                {
                    return;
                }

                try
                {
                    window.DialogResult = true;
                }
                catch (InvalidOperationException)
                {
                    // The window was not shown as a dialog.
                    window.Close();
                }
            });
            this.Children.Add(this.okButton);
            this.Children.Add(this.cancelButton);
        }

        /// <summary>
        /// Gets or sets the command of the Ok button.
        /// </summary>
        public ICommand OkCommand
        {
            get => (ICommand)this.GetValue(OkCommandProperty);
            set => this.SetValue(OkCommandProperty, value);
        }

        /// <summary>
        /// Gets or sets the command of the Cancel button.
        /// </summary>
        public ICommand CancelCommand
        {
            get => (ICommand)this.GetValue(CancelCommandProperty);
            set => this.SetValue(CancelCommandProperty, value);
        }
    }
}
