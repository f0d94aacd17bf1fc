/*
 * Carries a tooltip error text and an IsHint flag as WPF dependency properties so a view can bind
 * to them. DirectoriesSettingsContent keeps one of these for each directory kind.
 */
using System.Windows;

namespace ElsaFen.LibInternal.Tools.Settings
{
    public class ErrorObject : DependencyObject
    {
        #region Constructors

        public ErrorObject()
        {
            // Sets an empty string over the registered null default, so a default-constructed
            // object never shows null text.
            ToolTipErrorText = string.Empty;
        }

        public ErrorObject(string toolTipErrorText)
        {
            // The passed text is stored as given, null included.
            ToolTipErrorText = toolTipErrorText;
        }

        #endregion Constructors

        #region Public Members

        /// <summary>
        /// IsHint starts as false, and neither constructor sets it.
        /// </summary>
        public static readonly DependencyProperty IsHintProperty =
            DependencyProperty.Register("IsHint", typeof(bool), typeof(ErrorObject),
                                        new PropertyMetadata(false));
        public static readonly DependencyProperty ToolTipErrorTextProperty =
            DependencyProperty.Register("ToolTipErrorText", typeof(string),
                                        typeof(ErrorObject), new PropertyMetadata(null));

        #endregion Public Members

        #region Public Methods

        public bool IsHint
        {
            get { return (bool)GetValue(IsHintProperty); }
            set { SetValue(IsHintProperty, value); }
        }

        public string ToolTipErrorText
        {
            get { return (string)GetValue(ToolTipErrorTextProperty); }
            set { SetValue(ToolTipErrorTextProperty, value); }
        }

        #endregion Public Methods
    }
}
