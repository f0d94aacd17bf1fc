/*
 * Holds an IPv4 address as four bytes in reverse of dotted order, so index 3 is the first printed
 * number and index 0 the last. The dotted string, the packed uint, the single parts and the
 * four-byte stream block are all views over that one array. Stream I/O starts at index 3, so bytes
 * appear in dotted order. Host addresses are validated by regex over the dotted string, netmasks
 * by bit pattern, and gateways by comparing masked network parts; ordering and equality use the
 * packed value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text.RegularExpressions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
    public class SmartProductIpAdress : ISmartProductStreamInterface, IComparable<SmartProductIpAdress>, IComparable
    {
        #region private consts
        private const char TcpIpSeperator = '.';
        #endregion
        
        #region constructors
        public SmartProductIpAdress()
        {
            TcpIpAdress = new byte[4];
        }
        #endregion

        #region public members

        public string TcpIpAdressAsString
        {
            get => ToString();
            set
            {
                // Null leaves the bytes unchanged. Each part is parsed with Convert.ToByte, so a
                // non-numeric or out-of-range part throws, and a fifth part drives the index below
                // zero and throws.
                if (value == null) return;

                var split = value.Split(SmartProductIpAdress.TcpIpSeperator);

                var index = TcpIpAdress.Length - 1;
                foreach (var s in split)
                {
                    TcpIpAdress[index] = Convert.ToByte(s);
                    index--;
                }
            }
        }

        [CLSCompliant(false)]
        public uint TcpIpAdressAsUint
        {
            get
            {
                var uintIpAdress = new uint[TcpIpAdress.Length];
                for (int x = 0; x < uintIpAdress.Length; x++)
                {
                    uintIpAdress[x] = ((uint)TcpIpAdress[x]) << x * 8;
                }
                return (uintIpAdress[3] + uintIpAdress[2] + uintIpAdress[1] + uintIpAdress[0]);
            }
            set
            {
                for (int x = 0; x < TcpIpAdress.Length; x++)
                {
                   // Reverses the getter by masking byte x out of the value and shifting it down:
                   // 0xC0A8010A yields [0]=0x0A up to [3]=0xC0.
                   TcpIpAdress[x] = (byte)((value & (255 << (x * 8))) >> (x * 8));   
                }
            }
        }

        /// <summary>
        /// PartFour is index 3, the first dotted number, and PartOne is index 0, the last.
        /// </summary>
        public byte TcpIpAdressPartFour
        {
            get
            {
                return TcpIpAdress[3];
            }
            set
            {
                TcpIpAdress[3] = value;
            }
        }

        public byte TcpIpAdressPartOne
        {
            get
            {
                return TcpIpAdress[0];
            }
            set
            {
                TcpIpAdress[0] = value;
            }
        }

        public byte TcpIpAdressPartThree
        {
            get
            {
                return TcpIpAdress[2];
            }
            set
            {
                TcpIpAdress[2] = value;
            }
        }

        public byte TcpIpAdressPartTwo
        {
            get
            {
                return TcpIpAdress[1];
            }
            set
            {
                TcpIpAdress[1] = value;
            }
        }

        #endregion

        #region protected members
        protected byte[] TcpIpAdress { get; set; }
        #endregion

        #region interface ISmartProductStreamInterface implementations
        public bool LoadFromStream(Stream data)
        {
            var result = (data != null) && data.CanRead;

            // Four unread bytes must remain after Position, or nothing is read and false is
            // returned. Index 3 is filled first, matching the write order.
            if (result && data.Length - data.Position >= TcpIpAdress.Length)
            {
                for (var x = TcpIpAdress.Length - 1; x >= 0; x--)
                {
                    TcpIpAdress[x] = (byte) data.ReadByte();
                }
            }
            else
            {
                result = false;
            }


            return result;
        }

        public bool SaveToStream(Stream data)
        {
            var result = (data != null) && data.CanWrite;


            if (result)
            {
                var startPos = data.Position;

                for (var x = TcpIpAdress.Length - 1; x >= 0; x--)
                {
                    data.WriteByte(TcpIpAdress[x]);
                }
                result = data.Position == startPos + DataSize();
            }

            return result;
        }
        #endregion

        #region overrides
        public override string ToString()
        {
            return (string.Format("{1}{0}{2}{0}{3}{0}{4}", SmartProductIpAdress.TcpIpSeperator, TcpIpAdress[3], TcpIpAdress[2], TcpIpAdress[1], TcpIpAdress[0]));
        }
        #endregion

        #region ISmartProductStreamInterface
        public object Copy()
        {
            var ipAdress = new SmartProductIpAdress();
            SmartProductCopyHelper.Copy(this, ipAdress);

            return ipAdress;
        }

        public int DataSize()
        {
            return TcpIpAdress.Length;
        }
        #endregion


        [SuppressMessage("Globalization", "CA1305:Specify IFormatProvider", Justification = "Reviewed, locale independant Formatting")]
        public bool IsValidGatewayAddress(SmartProductIpAdress ipv4, SmartProductIpAdress netmask)
        {
            // Without an address or mask to compare against, the gateway is accepted.
            if ((ipv4 == null) || (netmask == null))
            {
                return true;
            }

            if (!IsValidIpAdress())
            {
                return false;
            }

            try
            {
                var result = (TcpIpAdressAsUint & netmask.TcpIpAdressAsUint ^ ipv4.TcpIpAdressAsUint & netmask.TcpIpAdressAsUint) == 0;

                return result;

            }   
            catch (Exception){}

            return false;
        }

        public bool IsValidIpAdress()
        {
            var tcpIpRegexPattern = @"^((25[0-4]|2[0-4][0-9]|1[0-9][0-9]|0?[1-9][0-9]|0?0?[1-9])\.)((25[0-4]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){2}(25[0-4]|2[0-4][0-9]|1[0-9][0-9]|0?[1-9][0-9]|0?0?[1-9])$";
            var regex = new Regex(tcpIpRegexPattern);

            var ipString = ToString();

            return regex.IsMatch(ipString);
        }

        public bool IsValidNetmask()
        {
            var tcpUint = TcpIpAdressAsUint;

            if (tcpUint == 0 || (tcpUint ^ 0xFFFFFFFF) == 0)
                return false;

            uint complement = ~tcpUint; // Complement (all bits are toggled)
            return ((complement + 1) & complement) == 0;
        }

        public int CompareTo(SmartProductIpAdress other)
        {
            if (other == null) return 1;

            // Negating other-vs-this gives this-vs-other, compared from the first dotted part
            // down, so the order equals the numeric order of the packed value; null sorts first.
            var retVal = -other.TcpIpAdressPartFour.CompareTo(TcpIpAdressPartFour);
            if (retVal != 0) return retVal;

            retVal = -other.TcpIpAdressPartThree.CompareTo(TcpIpAdressPartThree);
            if (retVal != 0) return retVal;

            retVal = -other.TcpIpAdressPartTwo.CompareTo(TcpIpAdressPartTwo);
            if (retVal != 0) return retVal;

            retVal = -other.TcpIpAdressPartOne.CompareTo(TcpIpAdressPartOne);

            return retVal;
        }

        public int CompareTo(object obj)
        {
            // Unlike the typed overload, null returns -1 here; any other type throws
            // ArgumentException.
            if (obj == null) return -1;

            var other = obj as SmartProductIpAdress;
            if (other != null)
                return CompareTo(other);

#pragma warning disable CA1303 // Literals must be localized
            throw new ArgumentException("objwrong class type " + obj.GetType());
#pragma warning restore CA1303 // Literals must be localized
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            var x = obj as SmartProductIpAdress;
            if (x == null) return false;

            // Equal when the packed values match; the typed overload compares dotted strings,
            // which are built from the same four bytes.
            return (x.TcpIpAdressAsUint == TcpIpAdressAsUint);
        }

        public bool Equals(SmartProductIpAdress other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Equals(other.TcpIpAdressAsString, TcpIpAdressAsString);
        }

        public override int GetHashCode()
        {
            return TcpIpAdress != null ? TcpIpAdressAsUint.GetHashCode() : 0;
        }
    }
}
