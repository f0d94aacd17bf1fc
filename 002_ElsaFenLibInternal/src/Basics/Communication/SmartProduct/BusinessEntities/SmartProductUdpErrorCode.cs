/*
 * Wraps a SmartProductUdpErrorcode as a two-byte stream block. The enum is cast to ushort and
 * converted with BitConverter, so the byte order is the host's, low byte first on little-endian
 * machines. Loading reverses the same path. Equality and hashing use the numeric code.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
    public class SmartProductUdpErrorCode : ISmartProductStreamInterface 
    {
        #region constructors
        public SmartProductUdpErrorCode()
        {
            // New instances start at Ok.
            UdpErrorCode = SmartProductUdpErrorcode.Ok;
        }
        #endregion

        #region public members

        [CLSCompliant(false)]
        public ushort ErrorCode
        {
            get { return (ushort)UdpErrorCode; }
        }

        public SmartProductUdpErrorcode UdpErrorCode { get; set; }
        #endregion

        #region ISmartProductStreamInterface implementations
        public object Copy()
        {
            return new SmartProductUdpErrorCode
                                {
                                    UdpErrorCode = UdpErrorCode
                                };

        }

        public int DataSize()
        {
            return 2;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // Only an exact SmartProductUdpErrorCode matches; subclasses do not.
            return obj.GetType() == typeof (SmartProductUdpErrorCode) && Equals((SmartProductUdpErrorCode) obj);
        }

        public bool Equals(SmartProductUdpErrorCode other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Equals(other.ErrorCode, ErrorCode);
        }


        public override int GetHashCode()
        {
            return (ErrorCode.GetHashCode());
        }

        public bool LoadFromStream(Stream data)
        {
            // At least two unread bytes must remain after Position; otherwise nothing is read and
            // the code keeps its value.
            var result = (data != null) && data.CanRead && ((data.Length - data.Position) >= 2);

            if (result)
            {
                // GetBytes only supplies a two-byte buffer, and its contents are overwritten by
                // the read bytes.
                var buffer = BitConverter.GetBytes(ErrorCode);
                for (var i = 0; i < buffer.Length; i++)
                {
                    buffer[i] = (byte)data.ReadByte();
                }

                // A number with no named enum member still casts without error.
                UdpErrorCode = (SmartProductUdpErrorcode)BitConverter.ToUInt16(buffer, 0);
            }
            return result;
        }

        public bool SaveToStream(Stream data)
        {
            // There is no length check: a writable stream gets both bytes and true is returned.
            var result = (data != null) && data.CanWrite;

            if (result)
            {
                var buffer = BitConverter.GetBytes(ErrorCode);

                
                for (var i = 0; i < buffer.Length; i++)
                {
                    data.WriteByte(buffer[i]);
                }
            }
            return result;
        }
        #endregion
    }
}
