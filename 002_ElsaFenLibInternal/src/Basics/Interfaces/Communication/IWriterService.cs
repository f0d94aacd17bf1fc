/*
 * Hands out a container writer for any reference type. It can also write the data at once for a
 * device identifier and return a string, compressed unless writeCompressed is false.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    public interface IWriterService
    {
        #region -----Public Methods-----

        IContainerWriter<T> GetContainerWriter<T>(T data) where T : class;
        string WriteContainer<T>(
            T data,
            string deviceIdentifier,
            CommunicationFinishedEventArgs errorEventArgs,
            bool writeCompressed = true)
            where T:class;

        #endregion
    }
}
