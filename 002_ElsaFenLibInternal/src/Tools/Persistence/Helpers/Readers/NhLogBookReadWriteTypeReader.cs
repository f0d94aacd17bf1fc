/*
 * Binds the single-container reader to NhLogBookReadWriteType and adds no behavior.
 */
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers
{
    public class NhLogBookReadWriteTypeReader : ContainerReader<NhLogBookReadWriteType>
    {
    }
}
