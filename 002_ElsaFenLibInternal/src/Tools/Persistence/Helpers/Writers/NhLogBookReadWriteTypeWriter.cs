/*
 * Names a compressed log book after its first entry, using the entry's creation time stamp when
 * set and otherwise its CurrentUuid. The type name and the .sl2 extension follow. An empty log
 * book yields null.
 */
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using System;
using ElsaFen.LibInternal.Tools.Persistence.Constants;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers
{
    public class NhLogBookReadWriteTypeWriter : NhContainerWriterBase<NhLogBookReadWriteType>
    {
        public override string CreateFileNameOfCompressedContainer(NhLogBookReadWriteType data)
        {
            var logEntry = data.LogEntries.Count > 0 ? data.LogEntries[0] : null;

            if (logEntry != null)
            {
                return String.Format("{0}_{1}.{2}", logEntry.CreateDate.HasValue ? FilesAndFolders.GetFilenameTimeStamp(logEntry.CreateDate.Value) : logEntry.CurrentUuid.ToString(), data.GetType().Name, FileExtensionConstants.Extension(".sl2"));
            }

            return null;
        }
    }
}
