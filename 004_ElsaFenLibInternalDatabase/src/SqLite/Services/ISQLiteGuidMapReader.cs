using System;
using System.Collections.Generic;
using System.Data;

namespace ElsaFen.LibInternal.Database.SqLite.Services
{
    /// <summary>
    /// Each tuple pairs a Guid with the long value stored for it in the SQLite map.
    /// </summary>
    public interface ISQLiteGuidMapReader
    {
        /// <summary>
        /// Read the complete GUID map from the SQLite database
        /// </summary>
        /// <param name="connection">the connection to use</param>
        /// <returns></returns>
        List<Tuple<Guid,long>> ReadGuidMap(IDbConnection connection);
    }
}
