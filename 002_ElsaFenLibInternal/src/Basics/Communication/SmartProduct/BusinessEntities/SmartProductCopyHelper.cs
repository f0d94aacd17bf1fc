using System.IO;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
    /// <summary>
    /// Copies the telegram parts by their wire form.
    /// </summary>
    public static class SmartProductCopyHelper
    {
        /// <summary>
        /// Writes the source to a buffer and reads the target from it.
        /// </summary>
        /// <returns><c>true</c> when both steps succeeded.</returns>
        public static bool Copy(ISmartProductStreamInterface source, ISmartProductStreamInterface target)
        {
            using (var buffer = new MemoryStream())
            {
                if (!source.SaveToStream(buffer))
                {
                    return false;
                }

                buffer.Position = 0;
                return target.LoadFromStream(buffer);
            }
        }
    }
}
