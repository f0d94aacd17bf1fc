/*
 * Converts a ReportResultHelper to and from a byte array with protobuf-net, so report results can
 * be passed as raw bytes; the two methods reverse each other.
 */
using System.IO;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Report.Helper
{
    public class SendResulHelper
    {
        public byte[] ConvertToByteArray(ReportResultHelper resultHelper)
        {
            using (var ms = new MemoryStream())
            {
                Serializer.Serialize(ms, resultHelper);
                return ms.ToArray();
            }
        }

        public ReportResultHelper ConvertToResultHelper(byte[] input)
        {
            using (var ms = new MemoryStream())
            {
                ms.Write(input, 0, input.Length);
                // Writing leaves the position at the end, so without rewinding Deserialize would
                // read no bytes.
                ms.Seek(0, SeekOrigin.Begin);
                return Serializer.Deserialize<ReportResultHelper>(ms);
            }
        }
    }
}
