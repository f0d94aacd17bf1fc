/*
 * Loads an update file, validates it, and writes its binary into the caller's stream, returning
 * the container's Md5Hash. The file must exist. Then the container factory must recognise it, and
 * only then is containerType set from that container. Each failure stage has its own exception. A
 * missing file raises FileNotFoundException, an unrecognised file raises FileLoadException, and a
 * failed validation or write raises ValidationException carrying the FileCorrupt text.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.FirmwareContainer;

namespace ElsaFen.LibInternal.Tools.Persistence.Readers
{
    public class FirmwareReader : IFirmwareReader
    {
        public FirmwareReader(IMessageLogger logger)
        {
            InternalContainerFactory = new Helpers.ContainerFactory(logger);
        }

        private Interfaces.IContainerFactory InternalContainerFactory { get; }

        public string ReadFirmwareFile(
            string fileName,
            Stream stream,
            out ContainerType containerType)
        {
            containerType = ContainerType.UndefinedContainer;
            if (File.Exists(fileName))
            {
                IUpdateContainer updateContainer = InternalContainerFactory.GetUpdateContainer(fileName);
                if (updateContainer != null)
                {
                    containerType = updateContainer.Container;
                    // Because && short-circuits, SaveBinaryToStream runs only after ValidateBinary
                    // succeeds, so a binary that fails validation is never written to the stream.
                    if (updateContainer.ValidateBinary() && updateContainer.SaveBinaryToStream(stream)) { return updateContainer.Md5Hash; }

                    throw new ValidationException(string.Format(Strings.FileCorrupt, fileName));
                }

                throw new FileLoadException(Strings.FirmwareFileCouldNotBeLoaded);
            }

            throw new FileNotFoundException();
        }
    }

    /// <summary>
    /// ValidationException offers the three usual Exception constructors and is marked
    /// Serializable.
    /// </summary>
    [Serializable]
    public class ValidationException : Exception
    {
        public ValidationException()
        {
        }

        public ValidationException(string message)
            : base(message)
        {
        }

        public ValidationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
