/*
 * Exposes one FileStream-opening method taking mode, access and share settings.
 */
using System.IO;

namespace ElsaFen.LibInternal.Basics.Interfaces.FileTools
{
    public interface IFile
    {
        FileStream Open(string path, FileMode mode, FileAccess access, FileShare share);
    }
}
