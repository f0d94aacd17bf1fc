/*
 * Picks a writer by the compile-time type argument T, not by the runtime type of obj. An object
 * passed as a broader static type therefore matches nothing. A null obj or an unmatched type gives
 * null. The as-cast also gives null when the chosen writer does not implement IContainerWriter<T>.
 */
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers
{
    public class CommunicationFileSystemWriterFactory
    {
        public static IContainerWriter<T> GetConcreteWriterForTypeFactoryMethod<T>(T obj)
            where T : class
        {
            if (obj == null) return null;

            var type = typeof(T);

            // Either the concrete type or the ITrendDataContainer interface selects the trend
            // writer.
            if (type == typeof(NhTrendDataContainer) || type == typeof(ITrendDataContainer))
            {
                return new NhTrendDataContainerWriter() as IContainerWriter<T>;
            }
            if (type == typeof(NhConfigurationSaveType))
            {
                return new NhConfigurationSaveTypeWriter() as IContainerWriter<T>;
            }
            if (type == typeof(NhMeasuredDataReadWriteType))
            {
                return new NhMeasuredDataReadWriteTypeWriter() as IContainerWriter<T>;
            }
            if (type == typeof(NhLogBookReadWriteType))
            {
                return new NhLogBookReadWriteTypeWriter() as IContainerWriter<T>;
            }
            if (type == typeof(FileInfo))
            {
                // A FileInfo argument selects TempFileMover.
                return new TempFileMover() as IContainerWriter<T>;
            }
            return null;
        }
    }
}
