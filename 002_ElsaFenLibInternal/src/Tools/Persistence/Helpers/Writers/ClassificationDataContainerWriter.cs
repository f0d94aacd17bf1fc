/*
 * Writes IClassificationData as a binary file beside the given XML name. The data is serialized
 * into a memory stream, copied to disk, and then handed back to the data object with the binary
 * name and the same stream. Returns false if serialization or the copy fails.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Constants;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers
{
    public class ClassificationDataContainerWriter : IClassificationDataContainerWriter
    {
        public bool WriteBinaryData(IClassificationData data, string fileFullName)
        {
            // If the name has no XML extension, it stays unchanged and that file itself is
            // written.
            var binaryFileName = fileFullName.Replace(FileExtensionConstants.Extension(FileExtensionConstants.EXTENSION_XML), FileExtensionConstants.Extension(FileExtensionConstants.EXTENSION_BIN));

            bool ret;
            using (var stream = new MemoryStream())
            {
                ret = data.SaveToStream(stream);

                if (ret)
                {
                    // A null directory part, as for a root path, throws InvalidOperationException
                    // instead of creating a folder.
                    Directory.CreateDirectory(Path.GetDirectoryName(binaryFileName) ?? throw new InvalidOperationException());
                    // FileMode.Create overwrites an existing binary file.
                    using (var fileStream = new FileStream(binaryFileName, FileMode.Create))
                    {
                        ret = stream.CopyStreamFromBeginning(fileStream);
                    }

                    if (ret)
                    {
                        // Rewinds so the data object reads the stream from its start.
                        stream.Position = 0;
                        data.ActualizeClassificationDataDetailsObject(binaryFileName, stream);
                    }
                }
            }

            return ret;
        }
    }
}
