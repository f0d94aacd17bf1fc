using System;
using System.Threading;
using System.Threading.Tasks;

using ElsaFen.LibInternal.Tools.Events.EventArguments; 

namespace ElsaFen.LibInternal.Tools
{
    /// <summary>
    /// The ParallelTask class.
    /// </summary>
    public class ParallelTask
    {
        #region Events

        /// <summary>
        ///     Wird verwendet um im XAML formation zurückzugeben
        /// </summary>
        public event EventHandler<ParallelTaskEventArgs> CompletedWithEventArgs;

        /// <summary>
        /// Raised after CompletedWithEventArgs, with empty arguments.
        /// </summary>
        public event EventHandler Completed;

        #endregion

        #region private members

        /// <summary>
        /// This is replaced on every Start, so one instance should run only one task at a time.
        /// </summary>
        private ParallelTaskEventArgs eventArg;

        #endregion

        #region public functions : Start, Cancel

        /// <summary>
        ///     Start verwenden um parallele Task zu erzeugen
        /// </summary>
        /// <paramref name="action">Methode die parallel ausgeführt werden soll; benutzt den CancelationToken objekt</paramref>
        /// <returns>CancellationTokenSource Ausehenmarke</returns>
        /// <remarks>
        /// Benutzer sollte CancellationTokenSource verwerfen; 
        /// nur die Task benutzt Completed wenn aufgehört wird.
        /// 
        /// Beendig Task bei überschüssiger ausreiche.
        /// anderer wie vom TPL ausreichend, kommt es bei zu vielem TP.
        /// 4 "Parallele" werte später bei Logivo.UserLogin.User ausreichend.
        /// </remarks>
        public CancellationTokenSource Start(Action<CancellationToken, ParallelTaskEventArgs> action)
        {
            var cancelTokenSource = new CancellationTokenSource();
            var token = cancelTokenSource.Token;

            // Passing the token means a task cancelled before it starts never runs the action.
            var task = new Task(
                () =>
                {
                    this.eventArg = new ParallelTaskEventArgs();
                    action(token, this.eventArg);
                },
                token);

            // The continuation runs after the task ends in any way: success, a fault or
            // cancellation.
            task.ContinueWith(this.InternalComplete);
            task.Start();

            return cancelTokenSource;
        }

        #endregion

        #region private functions : Completed

        /// <summary>
        ///     Hinweis für Benutzer das der Task fertig ist.
        ///     Nach dieses wird der Eventhandler auf NULL gesetzt.
        /// </summary>
        /// <param name="t">Task</param>
        private void InternalComplete(Task t)
        {
            // The handlers are read into locals first and then cleared, so each fires at most
            // once.
            var cEvent = this.CompletedWithEventArgs;
            var handler = this.Completed;

            this.CompletedWithEventArgs = null;
            this.Completed = null;

            // When the action never ran, for example after cancellation before start, the
            // arguments are created with false.
            this.eventArg = this.eventArg ?? new ParallelTaskEventArgs(false);

            if (cEvent != null)
            {
                cEvent(this, this.eventArg);
            }

            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        #endregion
    }
}
