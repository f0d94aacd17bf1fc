/*
 * Carries the outcome of a finished communication run to event handlers: the identifier goes to
 * the base event args, and a result state, message and exception are set here. TimeDeviation and
 * VersionInfo are not set by either constructor, so they stay zero and null until a caller assigns
 * them.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.Communication
{
    public class CommunicationFinishedEventArgs : DataExchangeEventArgs
    {
        #region Constructors

        /// <summary>
        /// Chains to the full constructor with an empty message and a null exception, so Message is
        /// not null from this path.
        /// </summary>
        public CommunicationFinishedEventArgs(string identifier, CommunicationResultState resultState)
            : this(identifier, resultState, string.Empty, null)
        {
        }

        public CommunicationFinishedEventArgs(string identifier, CommunicationResultState resultState, string message, Exception exception)
            : base(identifier)
        {
            this.ResultState = resultState;
            this.Exception = exception;
            this.Message = message;
        }

        #endregion Constructors

        #region Properties

        public Exception Exception { get; set; }

        public string Message { get; set; }

        public CommunicationResultState ResultState { get; set; }

        public TimeSpan TimeDeviation { get; set; }

        public NhVersionInfoWrapper VersionInfo { get; set; }

        #endregion Properties
    }
}
