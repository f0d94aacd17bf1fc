using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
    /// <summary>
    /// The flag byte of a telegram. Bits 0 and 1 hold the DHCP mode (bit 1: DHCP client on,
    /// bit 0: it sends the host name), bits 2 and 3 the alarm status, bit 4 a system failure,
    /// bit 5 active user management, bit 6 the maintenance mode (unused before layout 1.2.2) and
    /// bit 7 is unused.
    /// </summary>
    public class SmartProductFlags : ISmartProductStreamInterface
    {
        public byte FlagValue { get; set; }

        public DhcpMode DhcpMode
        {
            get => (DhcpMode)(FlagValue & 0x03);
            set => FlagValue = (byte)((FlagValue & ~0x03) | ((int)value & 0x03));
        }

        public AlarmStatus AlarmStatus
        {
            get => (AlarmStatus)((FlagValue >> 2) & 0x03);
            set => FlagValue = (byte)((FlagValue & ~0x0C) | (((int)value & 0x03) << 2));
        }

        public bool SystemFailure { get => GetBit(4); set => SetBit(4, value); }

        public bool UserManagmentActive { get => GetBit(5); set => SetBit(5, value); }

        public bool MaintenanceMode { get => GetBit(6); set => SetBit(6, value); }

        public bool NotUsed6 { get => GetBit(6); set => SetBit(6, value); }

        public bool NotUsed7 { get => GetBit(7); set => SetBit(7, value); }

        public object Copy()
        {
            return new SmartProductFlags { FlagValue = FlagValue };
        }

        public int DataSize()
        {
            return 1;
        }

        public bool LoadFromStream(Stream data)
        {
            var value = data != null && data.CanRead ? data.ReadByte() : -1;
            if (value < 0)
            {
                return false;
            }

            FlagValue = (byte)value;
            return true;
        }

        public bool SaveToStream(Stream data)
        {
            if (data == null || !data.CanWrite)
            {
                return false;
            }

            data.WriteByte(FlagValue);
            return true;
        }

        public override bool Equals(object obj)
        {
            return obj is SmartProductFlags other && other.FlagValue == FlagValue;
        }

        public override int GetHashCode()
        {
            return FlagValue;
        }

        private bool GetBit(int bit)
        {
            return (FlagValue & (1 << bit)) != 0;
        }

        private void SetBit(int bit, bool value)
        {
            FlagValue = value ? (byte)(FlagValue | (1 << bit)) : (byte)(FlagValue & ~(1 << bit));
        }
    }
}
