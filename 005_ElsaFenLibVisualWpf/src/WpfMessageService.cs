// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : WpfMessageService.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf
{
    using System.Windows;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces;
    using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
    using ElsaFen.LibInternal.Basics.MVVM.View;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.Tools.Settings;
    using ElsaFen.LibVisual.Wpf.BusinessEntities;
    using ElsaFen.LibVisual.Wpf.Windows;

    /// <summary>
    /// Shows messages as TControl views over TContent contents in a modal window. A message with a
    /// message id offers "do not show again"; once ticked, the id goes to the hidden warnings of
    /// the settings and the message is answered with its positive button without being shown.
    /// </summary>
    /// <typeparam name="TControl">The view of a message, e.g. MessageControl.</typeparam>
    /// <typeparam name="TContent">The content of a message, e.g. MessageContent.</typeparam>
    public class WpfMessageService<TControl, TContent> : IWpfMessageService
        where TControl : IModalView, new()
        where TContent : MessageContent, new()
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WpfMessageService{TControl, TContent}" /> class.
        /// </summary>
        public WpfMessageService()
        {
            this.DialogService = new ModalDialogService<WindowWhite>(ApplicationKind.Wpf);
        }

        /// <summary>
        /// Gets or sets the service that shows the message windows.
        /// </summary>
        public IModalDialogService DialogService { get; set; }

        /// <inheritdoc />
        public ModalResult ShowInformation(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.OkOnly, string messageId = null, Visibility closeButtonVisibility = Visibility.Collapsed)
        {
            return this.ShowMessage(this.CreateMessageContent(title, message, buttonMode, MessageMode.Info, Visibility.Collapsed, closeButtonVisibility, messageId));
        }

        /// <inheritdoc />
        public ModalResult ShowQuestion(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.YesNo, string messageId = null, Visibility closeButtonVisibility = Visibility.Collapsed)
        {
            return this.ShowMessage(this.CreateMessageContent(title, message, buttonMode, MessageMode.Question, Visibility.Collapsed, closeButtonVisibility, messageId));
        }

        /// <inheritdoc />
        public ModalResult ShowWarning(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.OkCancel, string messageId = null, Visibility closeButtonVisibility = Visibility.Collapsed)
        {
            return this.ShowMessage(this.CreateMessageContent(title, message, buttonMode, MessageMode.Warning, Visibility.Collapsed, closeButtonVisibility, messageId));
        }

        /// <inheritdoc />
        public ModalResult ShowError(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.YesNo, Visibility closeButtonVisibility = Visibility.Collapsed)
        {
            return this.ShowMessage(this.CreateMessageContent(title, message, buttonMode, MessageMode.Error, Visibility.Collapsed, closeButtonVisibility));
        }

        /// <inheritdoc />
        public ModalResult ShowMessage(IMessageContent content)
        {
            var hidden = Settings.Instance.Proto.GuiOptions.HidedWarnings;
            if (!string.IsNullOrEmpty(content.MessageId) && hidden.Contains(content.MessageId))
            {
                return PositiveResult(content.ButtonMode);
            }

            content.WindowParmeters.Title = content.MessageTitle;
            content.WindowParmeters.CloseButtonVisibility = content.CloseButtonVisibility;
            this.DialogService.ShowDialog(new TControl(), content, content.WindowParmeters);
            var result = (content as MessageContent)?.Result ?? ModalResult.None;

            if (!string.IsNullOrEmpty(content.MessageId) && content.CheckBoxChecked && result != ModalResult.Cancel && result != ModalResult.No)
            {
                hidden.Add(content.MessageId);
            }

            return result;
        }

        /// <inheritdoc />
        public IMessageContent CreateMessageContent(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.OkCancel, MessageMode imageMode = MessageMode.Info, Visibility checkBoxVisibility = Visibility.Collapsed, Visibility closeButtonVisibility = Visibility.Collapsed, string messageId = null)
        {
            var content = new TContent
            {
                MessageTitle = title,
                Message = message,
                ButtonMode = buttonMode,
                ImageMode = imageMode,
                CheckBoxVisibility = string.IsNullOrEmpty(messageId) ? checkBoxVisibility : Visibility.Visible,
                CloseButtonVisibility = closeButtonVisibility,
                MessageId = messageId,
                CheckBoxText = Strings.DoNotShowThisMessageAgain
            };
            content.WindowParmeters.ResizeMode = ResizeMode.NoResize;
            content.WindowParmeters.ShowInTaskbar = false;
            return content;
        }

        private static ModalResult PositiveResult(OkCancelButtons buttonMode)
        {
            return buttonMode == OkCancelButtons.YesNo || buttonMode == OkCancelButtons.YesNoHelp ? ModalResult.Yes : ModalResult.Ok;
        }
    }
}
