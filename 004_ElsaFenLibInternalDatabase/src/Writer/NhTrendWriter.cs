using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Database.Writer.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.Database.Writer
{
    /// <summary>
    /// Stores the payloads of imported trend chunks in the database before the chunks themselves
    /// are written, and drops the cached trends of their characteristic values.
    /// </summary>
    public class NhTrendWriter
    {
        /// <summary>
        /// Saves the binary data of each trend chunk; the event is raised once for each.
        /// </summary>
        /// <exception cref="DatabaseDataLayerException">A payload could not be saved.</exception>
        public void ApplyTrendData(NhTrendDataReadWriteType trendData, IDataManagementService service, EventHandler onBinaryFileWritten)
        {
            if (trendData?.TrendDatas == null)
            {
                return;
            }

            foreach (var trend in trendData.TrendDatas.Where(t => t.BinaryData != null))
            {
                if (!service.SaveEntity(trend.BinaryData, TransactionMode.CreateTransaction))
                {
                    throw new DatabaseDataLayerException($"Error while writing the trend data {trend.CurrentUuid} in database!");
                }

                service.RemoveTrendDisplayContainer(trend.CharacteristicValueConfigBaseUuid);
                onBinaryFileWritten?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
