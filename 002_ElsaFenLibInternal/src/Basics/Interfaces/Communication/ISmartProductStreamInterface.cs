/*
 * Lets an object copy itself, report its data size, and load from or save to a Stream with a
 * success flag.
 */
using System.IO;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    public interface ISmartProductStreamInterface
    {
        #region -----Public Methods-----

        object Copy();

        int DataSize();

        bool LoadFromStream(Stream data);

        bool SaveToStream(Stream data);

        #endregion
    }
}
