using System;
using System.IO;
using System.Text;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.Communication.Basics.Helpers
{
    /// <summary>
    /// Copies a read/write type with all its entities, so a configuration sent to several devices
    /// is patched for each device on its own copy.
    /// </summary>
    public static class DeepCloneHelper
    {
        /// <summary>
        /// Writes the source to its XML form and reads that into a new instance of the same type,
        /// whose references are then patched again.
        /// </summary>
        public static T DeepCopy<T>(T source)
        {
            var readWriteType = (NhBaseReadWriteType)(object)source;
            var copy = (NhBaseReadWriteType)Activator.CreateInstance(readWriteType.GetType());
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(readWriteType.ToXml())))
            {
                copy.FromXml(stream);
            }

            copy.PatchReferences();
            return (T)(object)copy;
        }
    }
}
