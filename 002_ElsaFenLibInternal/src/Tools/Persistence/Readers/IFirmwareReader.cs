/*
 * Reads a firmware file from a name and a stream, returning a string and handing back a
 * ContainerType as an out value.
 */
using System.IO;

using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.Persistence.Readers
{
    public interface IFirmwareReader
    {
        string ReadFirmwareFile(string fileName, Stream stream, out ContainerType containerType);
    }
}
