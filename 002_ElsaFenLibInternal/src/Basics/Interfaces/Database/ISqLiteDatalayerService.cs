using ElsaFen.LibInternal.Tools.Database.Interfaces;
using System;

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    /// <summary>
    /// Wrapper interface for session cleanup.
    /// </summary>
    public interface ISqLiteDatalayerService : IDataLayerService, IDisposable {
        /// <summary>
        /// Cleanups the given session.
        /// </summary>
        /// <param name="session">The session.</param>
        void CleanUp(ISqLiteSession session);
    }
}
