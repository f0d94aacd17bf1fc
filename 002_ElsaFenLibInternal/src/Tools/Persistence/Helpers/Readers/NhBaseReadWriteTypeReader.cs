using System.IO;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers
{
    /// <summary>
    /// This reader is used to read the content of a NhBaseReadWriteType file,by this it is possible to apply patches,
    /// for differences to the Protobuf persistence. 
    /// The NhBaseReadWriteType is base for the NhConfigurationSaveType, this is the reason why we have to read it separately.
    /// </summary>
    public class NhBaseReadWriteTypeReader<T> : ContainerReader<T> where T : NhBaseReadWriteType, new()
    {
        /// <summary>
        /// Default deserializing for NhBaseReadWriteType to apply patches needed by differences on Protobuf writer
        /// </summary>
        /// <param name="stream">the incoming stream</param>
        /// <returns>the NhBaseReadWriteType object to deserialize</returns>
        protected override T ReadFromStream(Stream stream)
        {
            // The base result is dereferenced without a null check, so a failed base read throws
            // here.
            var obj = base.ReadFromStream(stream);

            // References are patched right after deserializing, before any caller sees the object.
            obj.PatchReferences();

            return obj;
        }
    }
}
