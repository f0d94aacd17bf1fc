using System;
using System.Threading;
using System.Windows;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper;

namespace ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers
{
	/// <summary>
	/// Represents unhandled exceptions handler class
	/// </summary>
	public static class ExceptionHandler
	{
		
		#region Properties
		/// <summary>
		/// Applicationkind WinForms, WPF or Consoleapp
		/// </summary>
		internal static ApplicationKind Kind { get; set; }

		/// <summary>
		/// Logger
		/// </summary>
		internal static IMessageLogger Logger { get; set; }

		/// <summary>
		/// Restart event for restart application
		/// </summary>
		internal static EventHandler RestartEvent { get; set; }
		#endregion Properties

		#region public methods

		/// <summary>
		/// Initializes the exception handler.
		/// </summary>
		/// <param name="wrapper">The wrapper.</param>
		/// <param name="restartEvent">called after exceptions.</param>
		/// <param name="kind">The Applikation type (WinForms, WPF, Consoleapp).</param>
		public static void Init(IMessageLogger wrapper, EventHandler restartEvent , ApplicationKind kind)
		{
			// Kind and Logger are overwritten on each call, while the restart callback is added,
			// not replaced.
			Kind = kind;
			Logger = wrapper;
			RestartEvent += restartEvent;

			switch (kind)
			{
				case ApplicationKind.WinForms:
				{
					// SetUnhandledExceptionMode throws InvalidOperationException once a window
					// exists. That is ignored so ThreadException is still hooked.
					try
					{
						System.Windows.Forms.Application.SetUnhandledExceptionMode(System.Windows.Forms.UnhandledExceptionMode.CatchException);
					}
					catch (InvalidOperationException)
					{
					}
					System.Windows.Forms.Application.ThreadException += ApplicationThreadException;
					break;
				}

				// Without a current WPF Application, only the AppDomain hook below is installed.
				// Console apps also get only that hook.
				case ApplicationKind.Wpf:
				{
					// Hook up to any exception in the application
					if (Application.Current != null)
					{
						Application.Current.DispatcherUnhandledException += HandleDispatcherException;
					}
					break;
				}
			}

			// Hook up to any exception that happens outside the application
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(AppDomainUnhandledException);
		}
		#endregion public methods

		#region private methods

		/// <summary>
		/// Handels exceptions at the application root
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.Windows.Threading.DispatcherUnhandledExceptionEventArgs"/> instance containing the event data.</param>
		private static void HandleDispatcherException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
		{
			try
			{
				// Logged as unhandled, which LogEx maps to Fatal.
				LogException(GetExceptionString(sender, e.Exception), e.Exception, false);
			}
			finally
			{
				// Set in finally so the dispatcher keeps running even if logging throws, and the
				// restart callback runs afterwards.
				e.Handled = true;
				// restart the app
				CallRestartEvent(sender, e);
			}
		}

		/// <summary>
		/// Without this WinForms hook, CatchException mode would have no handler for UI thread
		/// exceptions.
		/// </summary>
		private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
		{
			HandleThreadException(sender, e);
		}

		/// <summary>
		/// An AppDomain unhandled exception cannot be marked handled here. Only logging and the
		/// restart callback happen.
		/// </summary>
		private static void AppDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			HandleAppDomainException(sender, e);
		}

		/// <summary>
		/// Handels exceptions thrown by the application, used also by the startup process
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="exception">The <see cref="System.Threading.ThreadExceptionEventArgs"/> instance containing the event data.</param>
		private static void HandleThreadException(object sender, ThreadExceptionEventArgs exception)
		{
			try
			{
				LogException(GetExceptionString(sender, exception.Exception), exception.Exception , false);
			}
			finally
			{
				// restart the app
				CallRestartEvent(sender, exception);
			}
		}

		/// <summary>
		/// Logs the exception.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="ex">The ex.</param>
		/// <param name="handeled">if set to <c>true</c> [handeled].</param>
		private static void LogException(string message, Exception ex, bool handeled)
		{
			// Without Init, Logger is null and nothing is logged, though the restart callback
			// still runs.
			Logger?.LogEx(message , ex, handeled);
		}

		/// <summary>
		/// Gets the exception string.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="exception">The exception.</param>
		/// <returns>extra information got from the exception</returns>
		private static string GetExceptionString(object sender, Exception exception)
		{
			// The sender must not be null. A null exception yields only the sender line.
			string text = $"Sender = {sender.GetType()} :\n\n";
			
			if (exception != null)
				text = $"{text}{exception.Message}\n\nStack Trace:\n{exception.StackTrace}";
				

			return text;
		}

		/// <summary>
		/// Handels exceptions thrown by the application, used also by the startup process
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="exception">The <see cref="System.UnhandledExceptionEventArgs"/> instance containing the event data.</param>
		private static void HandleAppDomainException(object sender, UnhandledExceptionEventArgs exception)
		{
			try
			{
				// ExceptionObject need not be an Exception. Then ex is null and only the sender
				// type is logged.
				var ex = exception.ExceptionObject as Exception;
				LogException(GetExceptionString(sender, ex), ex , false);
			}
			finally
			{
				// restart the app
				CallRestartEvent(sender, exception);
			}
		}

		/// <summary>
		/// Runs every callback added by Init, in the order they were added.
		/// </summary>
		private static void CallRestartEvent(object sender, System.EventArgs eventArgs)
		{
			RestartEvent?.Invoke(sender, eventArgs);
		}
		#endregion
	}
}
