/*
 * Forwards WPF data-binding trace output to a caller-supplied logging delegate. Each Listen call
 * registers another listener, so two calls deliver every message twice.
 */
using System;
using System.Diagnostics;

namespace ElsaFen.LibInternal.Basics.MVVM.Errorhandling
{
    public class BindingErrorListener : TraceListener
    {
        public static void Listen(Action<string> logAction)
        {
           
            PresentationTraceSources.DataBindingSource.Listeners.Add( new BindingErrorListener { logAction = logAction });
        }

        public override void Write(string message)
        {
            WriteLine(message);
        }

        private Action<string> logAction;
        /// <summary>
        /// Write also ends up here, and a listener without a delegate throws on its first message.
        /// </summary>
        public override void WriteLine(string message)
        {
            if (logAction == null)
            {
                throw new Exception("logAction is null");
            }

            logAction(message);
        }
    }
}
