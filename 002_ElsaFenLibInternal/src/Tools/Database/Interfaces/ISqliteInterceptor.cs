#region using directives
using NHibernate;
#endregion

namespace ElsaFen.LibInternal.Tools.Database.Interfaces
{
    /// <summary>
    /// Provides Wrapper for calls from within an NhObject - this class is needed to wrap some of the queries
    /// fired by the logx object which it performs internally.
    /// Regex is used to replace IDs within the query with the original Guids
    /// </summary>
    public interface ISqliteInterceptor : IInterceptor
    {
        /// <summary>
        /// Used to set a reference to the corresponding session due to parameter insertion accessing an already opened
        /// session (NHibernate does not work with "multiple" open sessions).
        /// </summary>
        ISqLiteSession Session
        {
            // The property is set-only because the interceptor must reuse an already open session
            // rather than opening a second one.
            set;
        }
    }
}
