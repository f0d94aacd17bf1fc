/*
 * Query telegram laid out as a version block, one command byte, a four-byte multicast address, a
 * two-byte port written high byte first, and two reserved bytes. LoadFromStream and SaveToStream
 * follow that order and skip the later blocks once a nested block fails. DataSize uses a fresh
 * SmartProductUdpVersion, so it never depends on this instance.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
    public class SmartProductUdpQuery : ISmartProductStreamInterface
    {
        #region constructors 
        public SmartProductUdpQuery()
        {
            UdpVersion = new SmartProductUdpVersion();
            MultiCast = new SmartProductIpAdress();
        }
        #endregion

        #region public members
        public SmartProductUdpCommands Command { get; set; }

        public SmartProductIpAdress MultiCast { get; set; }

        [CLSCompliant(false)]
        public ushort Port { get; set; }
        public byte Reserved0 { get; set; }
        public byte Reserved1 { get; set; }

        public SmartProductUdpVersion UdpVersion { get; set; }
        #endregion

        #region ISmartProductStreamInterface implementations
        public object Copy()
        {
            var queryTelegram = new SmartProductUdpQuery();
            SmartProductCopyHelper.Copy(this, queryTelegram);

            return queryTelegram;
        }

        public int DataSize()
        {
            var udpVersion = new SmartProductUdpVersion();

            // Version size plus command (1), multicast (4), port (2) and the two reserved bytes (1
            // + 1).
            return udpVersion.DataSize() + 1 + 4 + 2 + 1 + 1;
        }

        public override bool Equals(object obj)
        {
            // base.Equals is reference equality; its result survives only for a non-null object of
            // another type, where it is false.
            var result = base.Equals(obj);

            if (obj == null)
                result = false;
            else if (ReferenceEquals(this, obj))
                result = true;
            else if (obj.GetType() == typeof(SmartProductUdpQuery))
                result = Equals((SmartProductUdpQuery)obj);

            return result;
        }

        public bool Equals(SmartProductUdpQuery other)
        {
            // UdpVersion is not compared here, and DataSize is the same for every instance.
            return (other != null && other.Command == Command && other.DataSize() == DataSize() && 
                Equals(other.MultiCast, MultiCast) && other.Port == Port && other.Reserved0 == Reserved0 && other.Reserved1 == Reserved1);
        }

        public override int GetHashCode()
        {
            unchecked 
            {
                // Each field is folded in with multiplier 397; unchecked lets overflow wrap
                // instead of throwing.
                var hashCode = UdpVersion.GetHashCode();
                hashCode = (hashCode*397) ^ (Command.GetHashCode());
                hashCode = (hashCode*397) ^ (MultiCast != null ? MultiCast.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Port.GetHashCode());
                hashCode = (hashCode*397) ^ (Reserved0.GetHashCode());
                hashCode = (hashCode*397) ^ (Reserved1.GetHashCode());
                return hashCode;
            }
        }

        public bool LoadFromStream(Stream data)
        {
            // Compares the total stream length with DataSize, not the bytes left after Position.
            var result = ((data != null) && (data.CanRead) && !(data.Length < DataSize()));

            if(result)
            {
                result = UdpVersion.LoadFromStream(data);
                // The command byte is read even if the version read failed, so the position still
                // moves past it.
                var com = (byte)data.ReadByte();
                Command = com.ToUdpCommand();
                if(result)
                {
                    result = MultiCast.LoadFromStream(data);
                }
                if(result)
                {
                    var port = BitConverter.GetBytes(Port);
                    // The first byte goes into index 1, and a little-endian host treats it as the
                    // high byte: 0x1F, 0x90 gives port 8080.
                    port[1] = (byte)data.ReadByte();
                    port[0] = (byte)data.ReadByte();
                    Port = BitConverter.ToUInt16(port, 0);

                    Reserved0 = (byte)data.ReadByte();

                    Reserved1 = (byte)data.ReadByte();
                }

            }
            return result;
        }

        public bool SaveToStream(Stream data)
        {
            var result = ((data != null) && data.CanWrite);

            if(result)
            {
                var startPos = data.Position;
                result = UdpVersion.SaveToStream(data);

                var buffer = new byte[1];

                // The command byte is written whether or not the version write succeeded.
                buffer[0] = Command.GetUdpCommand();

                data.Write(buffer, 0, buffer.Length);

                if (result)
                {
                    result = MultiCast.SaveToStream(data);
                }
                if(result)
                {
                    buffer = BitConverter.GetBytes(Port);
                    // Writes index 1 first, mirroring the read: port 8080 goes out as 0x1F, 0x90
                    // on a little-endian host.
                    data.WriteByte(buffer[1]);
                    data.WriteByte(buffer[0]);


                    //Split up into bytes in case we need endianess swapping
                    buffer = new byte[2];

                    buffer[0] = Reserved0;
                    buffer[1] = Reserved1;
                    data.Write(buffer, 0, buffer.Length);

                    // Success requires exactly DataSize bytes written since the start position.
                    result = data.Position == startPos + DataSize();
                }
            }
            return result;
        }
        #endregion
    }
}
