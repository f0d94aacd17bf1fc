using System.IO;

using ElsaFen.LibInternal.Basics.Enumerations.Report;

namespace ElsaFen.LibInternal.Tools.Report.Helper
{
    /// <summary>
    /// The progress of one device's report, as the report process sends it to the program over the
    /// pipe.
    /// </summary>
    public class ReportProgressItem
    {
        /// <summary>
        /// Gets or sets the serial number of the device.
        /// </summary>
        public string DeviceSerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the step the report has reached.
        /// </summary>
        public ReportProgress ProgressDesignator { get; set; }

        /// <summary>
        /// Writes the item into the bytes of a pipe message.
        /// </summary>
        /// <returns>The bytes.</returns>
        public byte[] CopyToByteArray()
        {
            using (var ms = new MemoryStream())
            {
                using (var writer = new BinaryWriter(ms))
                {
                    writer.Write(DeviceSerialNumber ?? string.Empty);
                    writer.Write((int)ProgressDesignator);
                }

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Reads the item from the bytes of a pipe message.
        /// </summary>
        /// <param name="data">The bytes that <see cref="CopyToByteArray"/> wrote.</param>
        public void InitFromByteArray(byte[] data)
        {
            using (var reader = new BinaryReader(new MemoryStream(data)))
            {
                DeviceSerialNumber = reader.ReadString();
                ProgressDesignator = (ReportProgress)reader.ReadInt32();
            }
        }
    }
}
