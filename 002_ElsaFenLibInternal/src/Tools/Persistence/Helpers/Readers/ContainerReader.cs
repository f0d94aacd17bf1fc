/*
 * Reads a single container: the base rewinds the stream and supplies a new T, which then fills
 * itself through FromXml from the same stream.
 */
using System.IO;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers
{
    public class ContainerReader<T> : ContainerReaderBase<T> where T : class, IContainer, new()
    {
        protected override T ReadFromStream(Stream stream)
        {
            stream.Position = 0;
            var container= base.ReadFromStream(stream);

            container.FromXml(stream);
            return container;
        }
    }
}
