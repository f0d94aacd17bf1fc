using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ElsaFen.LibInternal.Globalization;

namespace ElsaFen.SmartUtility.UseCases.Options.Views
{
    /// <summary>
    /// Interaction logic for OptionPageScheduledEmailImportSettingsView.xaml
    /// </summary>
    public partial class OptionPageScheduledEmailImportSettingsView : UserControl
	{
		public OptionPageScheduledEmailImportSettingsView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Checks the start time on every keystroke and keeps the Save button in step with the
		/// result.
		/// </summary>
		private void StartTimeHour_TextChanged(object sender, TextChangedEventArgs e)
		{
			// Cleared on every change so a tooltip from an earlier invalid entry does not stay
			// once the text matches.
			this.StartTimeHour.ToolTip = null;
			var textbox = (sender as TextBox);
			// Accepts H:MM or HH:MM on a 24-hour clock: "7:05" and "23:59" pass; "24:00", "7:5"
			// and "07:60" fail.
			var numberMatch = new Regex(@"^([01]?[0-9]|2[0-3]):[0-5][0-9]$");
			bool valid = numberMatch.IsMatch(textbox.Text);
			// Save stays disabled while the text does not match and is enabled again by the next
			// valid edit.
			ScheduledEmailImportSettingsCommandSave.IsEnabled = valid;
			if (!valid)
			{
				this.StartTimeHour.ToolTip = Strings.ScheduledEmailImportSettingsStartTimeHourMessageInvalid;
				BindingExpression bindingExpression = textbox.GetBindingExpression(TextBox.TextProperty);
				// Writes the typed text to the model first, then flags the binding invalid so the
				// error template shows with the tooltip text as its message.
				bindingExpression.UpdateSource();
				ValidationError validationError = new ValidationError(new ExceptionValidationRule(), bindingExpression, this.StartTimeHour.ToolTip, null);
				Validation.MarkInvalid(bindingExpression, validationError);
			}
		}
	}
}
