/*
 * Implements IMessageBox by showing a FormMessage modally on each call. Each overload creates a
 * new form, forwards the message and any caption and buttons as delegates, and disposes the form
 * once the dialog result is returned.
 */
using System;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.Viewer.Viewer.Forms;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase
{
	///<summary>MessageBox</summary>
	public class MessageBoxContainer : IMessageBox
	{
		public DialogResult Show(Func<string> message, Func<string> caption, MessageBoxButtons buttons)
		{
			using (var formMessage = new FormMessage())
				return formMessage.ShowDialog(message, caption, buttons);
		}

		public DialogResult Show(Func<string> message)
		{
			using (var formMessage = new FormMessage())
				return formMessage.ShowDialog(message);
		}

		public DialogResult Show(Func<string> message, Func<string> caption)
		{
			using (var formMessage = new FormMessage())
				return formMessage.ShowDialog(message, caption);
		}
	}
}
