/*
 * Writes measured data through the base writer with compression forced on, then adds the same data
 * to a container mux for the written file. An IOException from either step is rethrown as
 * CommunicationWriterException.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Constants;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers
{
    /// <summary>
    /// This is the concrete writer for NhMeasuredDataReadWriteType, it adds the measured data to a container mux
    /// after the container has been written.
    /// </summary>
    public class NhMeasuredDataReadWriteTypeWriter : NhContainerWriterBase<NhMeasuredDataReadWriteType>
    {
        /// <summary>
        /// A mux set from outside is used for one write and then cleared. When it is null, a mux is
        /// created for the written file name.
        /// </summary>
        internal IContainerMux Container { get; set; }

        protected override bool AllowWriteStream { get { return false; } }

        public override string CreateFileNameOfCompressedContainer(NhMeasuredDataReadWriteType data)
        {
            // Every measured data container gets the same fixed name, whatever its content.
            return "Signals";
        }

        public override string WriteContainer(NhMeasuredDataReadWriteType data, string fileName, string serialNumber, CommunicationFinishedEventArgs errorEventArgs, bool writeCompressed = true)
        {
            try
            {
                // The caller's writeCompressed value is not passed on; the base always receives
                // true.
                var fullFileName = base.WriteContainer(data, fileName, serialNumber, errorEventArgs, true);
                if (Container == null)
                {
                    Container = NhContainerMux.CreateContainerMux(fullFileName);
                }

                // If AddData throws, EndUpdate is skipped and Container keeps its value for the
                // next call.
                Container.BeginUpdate();

                Container.AddData(data);

                Container.EndUpdate();
                Container = null;

                return fullFileName;
            }
            catch (System.IO.IOException ioEx)
            {
                // Only IOException is wrapped; any other exception propagates unchanged.
                throw new CommunicationWriterException(ioEx.Message, ioEx);
            }
        }
    }
}
