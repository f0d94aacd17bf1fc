using System;
using System.Text;
using System.Text.RegularExpressions;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Persistence.Constants;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers
{
    /// <summary>
    /// Provides helpers for ITD-Container.
    /// </summary>
    public static class DataContainerHelper
    {
        /// <summary>
        /// Converts and formats a date time string in the proper ole-date-time format.
        /// </summary>
        /// <param name="matoolDateTime">The MA-Tool date time, must be in UTC.</param>
        /// <returns>
        /// The converted DateTime as an hex-encoded Ole-DateTime string.
        /// </returns>
        /// <example>
        /// 40 CC C7 B2 06 3B F8 40 = 2013-01-24 13:55:12.000
        /// </example>
        public static string ConvertDateTimeToOleDateTimeHexString(DateTime matoolDateTime)
        {
            // The DateTime is first reduced to microseconds since the Unix epoch and then turned
            // back into a DateTime, so any sub-microsecond ticks are dropped before the OLE value
            // is built.
            return ConvertTicksToOleDateTimeHexString(ConvertMaToolUtcDateTimeToSmartProductTicks(matoolDateTime));
        }

        /// <summary>
        /// Converts a date time to DateTime with kind set to UTC.
        /// If kind is set to unspecified the value SpecifyKind to local time. If Kind is local it converts to universal time.
        /// </summary>
        /// <param name="dateTime">The source date time.</param>
        /// <returns>A DateTime with kind set to UTC.</returns>
        public static DateTime ConvertDateTimeToUtc(DateTime dateTime)
        {
            // Local values are shifted to UTC, and Unspecified values are treated as local time. A
            // value that is already UTC is returned unchanged.
            switch (dateTime.Kind)
            {
                case DateTimeKind.Utc:
                    return dateTime;
                case DateTimeKind.Local:
                    return dateTime.ToUniversalTime();
                default:
                    // Unspecified
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, dateTime.Millisecond, DateTimeKind.Local).ToUniversalTime();
            }
        }

        /// <summary>
        /// Converts the sample value.
        /// </summary>
        /// <param name="sampleType">Type of the sample.</param>
        /// <param name="value">The value.</param>
        /// <returns>The converted representation of the double</returns>
        public static byte[] ConvertDoubleToSampleArray(Sample sampleType, double value)
        {
            // An out-of-range value, such as 300 for DataInt8, produces an empty array instead of
            // an exception. Callers must treat a zero-length result as "not representable".
            try
            {
                switch (sampleType)
                {
                    case Sample.NotDefined:
                        return new byte[0];
                    case Sample.DataInt8:
                        var returnValueForDataInt8 = new byte[1];
                        // Convert.ToSByte rounds to the nearest value and throws OverflowException
                        // outside -128..127, which the catch below turns into an empty array.
                        Buffer.BlockCopy(new[] { Convert.ToSByte(value) }, 0, returnValueForDataInt8, 0, 1);
                        return returnValueForDataInt8;
                    case Sample.DataInt16:
                        // BitConverter writes bytes in machine byte order, so the layout matches
                        // ConvertSampleArrayToDouble only on the same endianness.
                        return BitConverter.GetBytes(Convert.ToInt16(value));
                    case Sample.DataInt32:
                        return BitConverter.GetBytes(Convert.ToInt32(value));
                    case Sample.DataInt64:
                        return BitConverter.GetBytes(Convert.ToInt64(value));
                    case Sample.DataUInt8:
                        return new[] { Convert.ToByte(value) };
                    case Sample.DataUInt16:
                        return BitConverter.GetBytes(Convert.ToUInt16(value));
                    case Sample.DataUInt32:
                        return BitConverter.GetBytes(Convert.ToUInt32(value));
                    case Sample.DataUInt64:
                        return BitConverter.GetBytes(Convert.ToUInt64(value));
                    case Sample.DataFloat32:
                        return BitConverter.GetBytes(Convert.ToSingle(value));
                    case Sample.DataFloat64:
                        // DataFloat64 is stored as is. A Float32 conversion can lose precision or
                        // become infinity, but it does not overflow.
                        return BitConverter.GetBytes(value);
                    default:
                        return new byte[0];
                }
            }
            catch (OverflowException)
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// Converts the hexstring to double.
        /// </summary>
        /// <param name="hexstring">Represents the hexadecimal string to be converted</param>
        /// <returns>A 64-bit floating point value equivalent to the hexadecimal input value</returns>
        public static double ConvertHexStringToDouble(string hexstring)
        {
            // The string must be exactly 16 hex digits, which is 8 bytes. Null, empty or any other
            // length yields NaN, not an exception.
            var regExp = new Regex(@"^[A-Fa-f0-9]{16}$");
            if (string.IsNullOrEmpty(hexstring) || !regExp.IsMatch(hexstring))
            {
                return double.NaN;
            }
            var bytes = new Byte[8];
            for (int i = 0; i < 8; i++)
            {
                // Each pair of hex digits becomes one byte in string order, so the first pair is
                // bytes[0]. This mirrors ConvertTicksToOleDateTimeHexString.
                var chars = hexstring.Substring(i * 2, 2);
                bytes[i] = byte.Parse(chars, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            return BitConverter.ToDouble(bytes, 0);
        }

        /// <summary>
        /// Converts and formats a date time string in the ISO 8601 format.
        /// </summary>
        /// <param name="matoolDateTime">The MA-Tool date time, must be in UTC.</param>
        /// <returns>
        /// The converted DateTime as a SmartProduct-Tick.
        /// </returns>
        /// <example>
        /// 2013-01-24 13:55:00 = 634950969000000000
        /// </example>
        public static long ConvertMaToolUtcDateTimeToSmartProductTicks(DateTime matoolDateTime)
        {
            // 621355968000000000 is the DateTime tick count of 1970-01-01 00:00 UTC. Dividing by
            // 10 turns 100 ns ticks into microseconds. For example, 1970-01-01 00:00:01 UTC gives
            // 10,000,000 ticks / 10 = 1,000,000.
            return (matoolDateTime.Ticks - 621355968000000000) / 10;
        }

        /// <summary>
        /// Converts the ole date time hex string to ticks.
        /// </summary>
        /// <param name="hexstring">The hexstring.</param>
        /// <returns>The DateTime.Ticks without offset and independent from the DateTimeKind</returns>
        public static long ConvertOleDateTimeHexStringToTicks(string hexstring)
        {
            // A NaN from an invalid hex string reaches DateTime.FromOADate, which throws
            // ArgumentException for values outside the OLE date range.
            return DateTime.FromOADate(ConvertHexStringToDouble(hexstring)).Ticks;
        }

        /// <summary>
        /// Converts a byte[] to a double.
        /// </summary>
        /// <param name="sampleType">Type of the sample.</param>
        /// <param name="sample">The sample.</param>
        /// <returns>The converted representation of the sample as double</returns>
        public static double ConvertSampleArrayToDouble(Sample sampleType, byte[] sample)
        {
            // A null or empty sample gives NaN. A sample shorter than the type's length, from
            // GetLengthOfSampleType, makes BitConverter throw.
            if (sample == null || sample.Length == 0)
            {
                return double.NaN;
            }
            switch (sampleType)
            {
                case Sample.NotDefined:
                    return double.NaN;
                case Sample.DataInt8:
                    // The byte is reinterpreted as signed, so 0xFF reads as -1.
                    return Convert.ToDouble((sbyte)sample[0]);
                case Sample.DataInt16:
                    return Convert.ToDouble(BitConverter.ToInt16(sample, 0));
                case Sample.DataInt32:
                    return Convert.ToDouble(BitConverter.ToInt32(sample, 0));
                case Sample.DataInt64:
                    return Convert.ToDouble(BitConverter.ToInt64(sample, 0));
                case Sample.DataUInt8:
                    return Convert.ToDouble(sample[0]);
                case Sample.DataUInt16:
                    return Convert.ToDouble(BitConverter.ToUInt16(sample, 0));
                case Sample.DataUInt32:
                    return Convert.ToDouble(BitConverter.ToUInt32(sample, 0));
                case Sample.DataUInt64:
                    return Convert.ToDouble(BitConverter.ToUInt64(sample, 0));
                case Sample.DataFloat32:
                    return Convert.ToDouble(BitConverter.ToSingle(sample, 0));
                case Sample.DataFloat64:
                    return Convert.ToDouble(BitConverter.ToDouble(sample, 0));
                default:
                    return double.NaN;
            }
        }

        /// <summary>
        /// Converts the SmartProductTicks to MA-Tool UTC date time.
        /// </summary>
        /// <param name="smartProductTicks">The ticks.</param>
        /// <exception cref="System.ArgumentOutOfRangeException"><c>ArgumentOutOfRangeException</c>.</exception>
        /// <returns>A date time equivalent of the ticks.</returns>
        public static DateTime ConvertSmartProductTicksToMaToolUtcDateTime(this long smartProductTicks)
        {
            // This is the inverse of ConvertMaToolUtcDateTimeToSmartProductTicks: microseconds
            // times 10 plus the Unix epoch ticks. For example, 1,000,000 gives 1970-01-01 00:00:01
            // UTC.
            var calcTicks = 621355968000000000 + smartProductTicks * 10;
            if (calcTicks <= DateTime.MaxValue.Ticks && calcTicks >= DateTime.MinValue.Ticks && calcTicks >= smartProductTicks)
            {
                // The result is always marked UTC, regardless of how the ticks were produced.
                return new DateTime(calcTicks, DateTimeKind.Utc);
            }
            throw new ArgumentOutOfRangeException("smartProductTicks", "Ticks cannot be converted to DateTime");
        }

        /// <summary>
        /// Converts the DateTimeTicks to ole date time double value.
        /// </summary>
        /// <param name="smartProductTicks">The ticks from SmartProduct.</param>
        /// <returns>The double OADate value.</returns>
        public static double ConvertTicksToOleDateTime(long smartProductTicks)
        {
            return ConvertSmartProductTicksToMaToolUtcDateTime(smartProductTicks).ToOADate();
        }

        /// <summary>
        /// Converts the DateTimeTicks to ole date time hex string representation.
        /// </summary>
        /// <param name="smartProductTicks">The ticks from SmartProduct.</param>
        /// <returns>The hex string value of the OADate value.</returns>
        public static string ConvertTicksToOleDateTimeHexString(long smartProductTicks)
        {
            if (smartProductTicks > DateTime.MaxValue.Ticks || smartProductTicks < DateTime.MinValue.Ticks)
            {
                throw new ArgumentOutOfRangeException("smartProductTicks", "Ticks cannot be converted to DateTime");
            }

            //Use the DateTime.ToOADate function to get an equivalent double value of the ole date time
            var bytes = BitConverter.GetBytes(ConvertTicksToOleDateTime(smartProductTicks));
            var hexaString = new StringBuilder();

            //Convert the bytes to hex-string
            for (int i = 0; i < bytes.Length; i++)
            {
                // The bytes are written in the order BitConverter returns them, two uppercase hex
                // digits each, which always gives a 16-character string that
                // ConvertHexStringToDouble reads back.
                hexaString.Append(bytes[i].ToString("X2"));
            }

            return hexaString.ToString();
        }

        /// <summary>
        /// Copies all of sourceArray into headerData starting at arrayIndex and advances arrayIndex
        /// by its length, so consecutive calls append fields one after another. headerData must
        /// have room, or BlockCopy throws.
        /// </summary>
        public static void CopyHeaderElementToArray(byte[] headerData, byte[] sourceArray, ref int arrayIndex)
        {
            if (headerData == null || sourceArray == null)
            {
                throw new ArgumentNullException("headerData", "Array must not be null");
            }
            int length = sourceArray.Length;
            // Copy type header information
            Buffer.BlockCopy(sourceArray, 0, headerData, arrayIndex, length);

            // Move array-index to right position
            arrayIndex += length;
        }

        /// <summary>
        /// Reads 16 bytes at index and reverses the first three GUID fields (4, 2 and 2 bytes).
        /// This converts a buffer whose fields are in big-endian order into the little-endian field
        /// layout that the Guid byte constructor expects.
        /// </summary>
        public static Guid GetGuidFromBuffer(byte[] buffer, int index)
        {
            byte[] guidBuffer = new Byte[DataFormatConstants.LengthOfAGuid];

            // Copy to a new buffer
            Buffer.BlockCopy(buffer, index, guidBuffer, 0, DataFormatConstants.LengthOfAGuid);

            // Revert bytes
            RevertBytes(4, guidBuffer, 0);
            RevertBytes(2, guidBuffer, 4);
            RevertBytes(2, guidBuffer, 6);

            return new Guid(guidBuffer);
        }

        /// <summary>
        /// The GUID of a 16-byte buffer as the overload above reads it; Guid.Empty for a missing or
        /// short buffer (an unset protobuf field).
        /// </summary>
        public static Guid GetGuidFromBuffer(byte[] buffer)
        {
            return buffer == null || buffer.Length < DataFormatConstants.LengthOfAGuid ? Guid.Empty : GetGuidFromBuffer(buffer, 0);
        }

        /// <summary>
        /// Returns the byte width of one sample, which matches the array lengths produced by
        /// ConvertDoubleToSampleArray. NotDefined and unknown types give 0.
        /// </summary>
        public static int GetLengthOfSampleType(Sample sampleType)
        {
            switch (sampleType)
            {
                case Sample.NotDefined:
                    return 0;
                case Sample.DataInt8:
                    return 1;
                case Sample.DataInt16:
                    return 2;
                case Sample.DataInt32:
                    return 4;
                case Sample.DataInt64:
                    return 8;
                case Sample.DataUInt8:
                    return 1;
                case Sample.DataUInt16:
                    return 2;
                case Sample.DataUInt32:
                    return 4;
                case Sample.DataUInt64:
                    return 8;
                case Sample.DataFloat32:
                    return 4;
                case Sample.DataFloat64:
                    return 8;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// This is the inverse of GetGuidFromBuffer: the three leading fields of Guid.ToByteArray
        /// are reversed, so the buffer carries them in big-endian order.
        /// </summary>
        public static byte[] SetGuidForBuffer(Guid guid)
        {
            // Create a new buffer with message guid.
            byte[] guidBuffer = guid.ToByteArray();

            // Revert bytes
            RevertBytes(4, guidBuffer, 0);
            RevertBytes(2, guidBuffer, 4);
            RevertBytes(2, guidBuffer, 6);

            return guidBuffer;
        }

        /// <summary>
        /// Revert bytes of part of an array
        /// </summary>
        /// <param name="byteCount">Count of bytes which are to be reverted</param>
        /// <param name="buffer">array that contains bytes</param>
        /// <param name="index">Startindex of bytes to revert</param>
        private static void RevertBytes(int byteCount, byte[] buffer, int index)
        {
            // Reverses byteCount bytes in place, starting at index, by using a temporary copy.
            var tempBuffer = new byte[byteCount];
            Buffer.BlockCopy(buffer, index, tempBuffer, 0, tempBuffer.Length);
            Array.Reverse(tempBuffer);
            Buffer.BlockCopy(tempBuffer, 0, buffer, index, tempBuffer.Length);
        }
    }
}
