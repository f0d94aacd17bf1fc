using System;
using System.Collections.Generic;
using System.Windows;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;

namespace ElsaFen.Tests.SmartUtility
{
    /// <summary>
    /// The user at the message boxes: records the errors and warnings shown and answers the
    /// questions and warnings in the order given.
    /// </summary>
    internal sealed class Messages : IWpfMessageService
    {
        public List<string> Errors { get; } = new List<string>();

        public List<string> Warnings { get; } = new List<string>();

        public Queue<ModalResult> Answers { get; } = new Queue<ModalResult>();

        public ModalResult ShowError(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.YesNo, Visibility closeButtonVisibility = Visibility.Collapsed)
        {
            Errors.Add(message);
            return ModalResult.Ok;
        }

        public ModalResult ShowWarning(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.OkCancel, string messageId = null, Visibility closeButtonVisibility = Visibility.Collapsed)
        {
            Warnings.Add(message);
            return Answers.Dequeue();
        }

        public ModalResult ShowQuestion(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.YesNo, string messageId = null, Visibility closeButtonVisibility = Visibility.Collapsed) => Answers.Dequeue();

        public ModalResult ShowInformation(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.OkOnly, string messageId = null, Visibility closeButtonVisibility = Visibility.Collapsed) => throw new NotSupportedException();

        public ModalResult ShowMessage(IMessageContent content) => throw new NotSupportedException();

        public IMessageContent CreateMessageContent(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.OkCancel, MessageMode imageMode = MessageMode.Info, Visibility checkBoxVisibility = Visibility.Collapsed, Visibility closeButtonVisibility = Visibility.Collapsed, string messageId = null) => throw new NotSupportedException();
    }
}
