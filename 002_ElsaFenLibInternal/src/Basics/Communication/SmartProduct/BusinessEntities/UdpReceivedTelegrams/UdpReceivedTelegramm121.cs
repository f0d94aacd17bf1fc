/*
 * Models the UDP reply telegram of a 1.2.1 device and maps its fixed byte layout to properties.
 * The constructor creates every field object because LoadFromStream and SaveToStream call into
 * them without null checks. SaveToStream writes the version, major firmware byte, serial number,
 * command, product id, error code, MAC, flags, minor firmware byte, three IP addresses, port and
 * build number, then the device and host names. LoadFromStream reads the same sequence but starts
 * after the version. DataSize is virtual and drives the length check in LoadFromStream, so a
 * subclass that extends the layout changes that check too.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.SmartProductHostNames;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.UdpReceivedTelegrams
{
	public class UdpReceivedTelegramm121: IUdpReceivedTelegramm, IEquatable<IUdpReceivedTelegramm>
	{
		#region C'tor & D'tor

		public UdpReceivedTelegramm121()
		{

			// 1.2.1 passes IsAllowedVersion because only major and minor are checked.
			UdpVersion = new SmartProductUdpVersion() { UdpVersionAsString = "1.2.1" };
			ErrorCode = new SmartProductUdpErrorCode();
			BuildFirmwareVersion = 0;
			MajorFirmwareVersion = 0;
			MinorFirmwareVersion = 0;
			BuildMaintenanceVersion = 0;
			MajorMaintenanceVersion = 0;
			MinorMaintenanceVersion = 0;
			ProductId = SmartProductId.ProductUndefined;
			SerialNumber = new SmartProductSerialNumber();
			TcpPort = 0;
			Command = SmartProductUdpCommands.CmdUndefined;
			// Flags starts at 0, so every flag bit is clear until a telegram is loaded or a bit is
			// set.
			Flags = new SmartProductFlags() { FlagValue = 0 };
			DeviceName = new SmartProductName();
			GateWay = new SmartProductIpAdress();
			// HostName is typed by interface so the 1.2.2 subclass can swap in
			// SmartProductHostName122; the host name type also sets its size in DataSize.
			HostName = new SmartProductHostName121();
			MacAdress = new SmartProductMacAdress();
			NetMask = new SmartProductIpAdress();
			TcpIpAdress = new SmartProductIpAdress();
			NameServer = new SmartProductIpAdress();
		}
		#endregion

		#region Public properties

		/// <summary>
		/// (2 Bytes) firmware build version. Unsigned short in big endian format.
		/// </summary>
		public ushort BuildFirmwareVersion { get; set; }

		/// <summary>
		/// (2 Bytes) maintenance build version. Unsigned short in big endian format.
		/// </summary>
		public ushort BuildMaintenanceVersion { get; set; }

		public SmartProductUdpCommands Command { get; set; }

		/// <summary>
		/// gets the datasiz for the actual udpVersion.
		/// </summary>
		public virtual int DataSize
		{
			get
			{
				// Throwaway instances supply the sizes of the variable parts, so the result
				// depends only on the class and not on this instance's values. The terms are the
				// same fields that SaveToStream writes.
				var result  = new SmartProductUdpVersion().DataSize(); //udpVersion
				result += new SmartProductSerialNumber().DataSize(); //serialNumber
				result += 1; //majorFirmwareVersion
				result += 1; //command
				result += 1; //productId
				result += new SmartProductUdpErrorCode().DataSize(); //udpErrorCode
				result += new SmartProductMacAdress().DataSize(); //macAdress
				result += 1; //flags
				result += 1; //minorFirmwareVersion
				result += 4; //tcpIpAdress
				result += 4; //netMask
				result += 4; //gateWay
				result += 2; //tcpPort
				result += 2; //buildFirmwareVersion
				result += new SmartProductName().DataSize(); //deviceName
				result += new SmartProductHostName121().DataSize(); //hostName
				return result;
			}
		}

		public SmartProductName DeviceName { get; set; }

		/// <summary>
		/// (1 Bytes) Errorcode Status of the DSM
		/// </summary>
		public SmartProductUdpErrorCode ErrorCode { get; set; }

		public SmartProductFlags Flags { get; set; }

		/// <summary>
		/// (4 Bytes) 
		/// </summary>
		public SmartProductIpAdress GateWay { get; set; }

		public ISmartProductHostName HostName { get; set; }

		/// <summary>
		/// (6 Bytes)
		/// </summary>
		public SmartProductMacAdress MacAdress { get; set; }


		/// <summary>
		/// (1 Byte) firmware major version. Unsigned byte.
		/// </summary>
		public byte MajorFirmwareVersion { get; set; }

		/// <summary>
		/// (1 Bytes) maintenance major version. Unsigned byte.
		/// </summary>
		public byte MajorMaintenanceVersion { get; set; }


		/// <summary>
		/// (1 Bytes) firmware minor version. Unsigned byte.
		/// </summary>
		public byte MinorFirmwareVersion { get; set; }

		/// <summary>
		/// (1 Bytes) maintenance minor version. Unsigned byte.
		/// </summary>
		public byte MinorMaintenanceVersion { get; set; }


		public SmartProductIpAdress NameServer { get; set; }

		/// <summary>
		/// (4 Bytes) 
		/// </summary>
		public SmartProductIpAdress NetMask { get; set; }
		/// <summary>
		/// (1 Bytes) Product id
		/// </summary>
		public SmartProductId ProductId { get; set; }

		public SmartProductSerialNumber SerialNumber { get; set; }

		/// <summary>
		/// (4 Bytes) 
		/// </summary>
		public SmartProductIpAdress TcpIpAdress { get; set; }

		/// <summary>
		/// (2 Bytes) Tcp port for configuration. Unsigned short in big endian format.
		/// </summary>
		public ushort TcpPort { get; set; }

		public SmartProductUdpVersion UdpVersion { get; set; }
		#endregion

		#region Public functions

		public override bool Equals( object obj )
		{
			if( obj == null ) return false;
			if( ReferenceEquals( this, obj ) ) return true;
			return obj is IUdpReceivedTelegramm && Equals( (IUdpReceivedTelegramm) obj );
		}


		public bool Equals( IUdpReceivedTelegramm other )
		{
			if( other == null ) return false;
			if( ReferenceEquals( this, other ) ) return true;

			// Only IsAllowedVersion is compared, so versions 1.2.1 and 1.2.2 count as the same
			// here. IP addresses compare by numeric value, and ErrorCode, TcpPort and NameServer
			// take no part.
			return other.UdpVersion.IsAllowedVersion == UdpVersion.IsAllowedVersion &&
			       Equals( other.SerialNumber, SerialNumber ) &&
			       Equals( other.Command, Command ) &&
			       Equals( other.ProductId, ProductId ) &&
			       Equals( other.MacAdress, MacAdress ) &&
			       Equals( other.Flags.FlagValue, Flags.FlagValue ) &&
			       Equals( other.TcpIpAdress.TcpIpAdressAsUint, TcpIpAdress.TcpIpAdressAsUint ) &&
				   Equals( other.NetMask.TcpIpAdressAsUint, NetMask.TcpIpAdressAsUint ) &&
			       Equals( other.GateWay.TcpIpAdressAsUint, GateWay.TcpIpAdressAsUint ) &&
			       Equals( other.DeviceName, DeviceName ) &&
			       Equals( other.HostName, HostName ) &&
			       other.MajorFirmwareVersion == MajorFirmwareVersion &&
			       other.MinorFirmwareVersion == MinorFirmwareVersion &&
			       other.BuildFirmwareVersion == BuildFirmwareVersion &&
				other.MajorMaintenanceVersion == MajorMaintenanceVersion &&
				other.MajorMaintenanceVersion == MajorMaintenanceVersion &&
				other.MinorMaintenanceVersion == MinorMaintenanceVersion &&
				other.BuildMaintenanceVersion == BuildMaintenanceVersion;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Each step multiplies by 397 and XORs in the next field. Unchecked lets the
				// multiplication wrap instead of throwing in a checked build. A null reference
				// field adds 0.
				int hashCode = UdpVersion.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ ( SerialNumber != null ? SerialNumber.GetHashCode() : 0 );
				hashCode = ( hashCode * 397 ) ^ MajorFirmwareVersion.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ Command.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ ProductId.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ ( ErrorCode != null ? ErrorCode.GetHashCode() : 0 );
				hashCode = ( hashCode * 397 ) ^ ( MacAdress != null ? MacAdress.GetHashCode() : 0 );
				hashCode = ( hashCode * 397 ) ^ ( Flags != null ? Flags.GetHashCode() : 0 );
				hashCode = ( hashCode * 397 ) ^ MinorFirmwareVersion.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ ( TcpIpAdress != null ? TcpIpAdress.GetHashCode() : 0 );
				hashCode = ( hashCode * 397 ) ^ ( NetMask != null ? NetMask.GetHashCode() : 0 );
				hashCode = ( hashCode * 397 ) ^ ( GateWay != null ? GateWay.GetHashCode() : 0 );
				hashCode = ( hashCode * 397 ) ^ TcpPort.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ BuildFirmwareVersion.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ ( DeviceName != null ? DeviceName.GetHashCode() : 0 );
				hashCode = ( hashCode * 397 ) ^ ( HostName != null ? HostName.GetHashCode() : 0 );
				hashCode = ( hashCode * 397 ) ^ MajorMaintenanceVersion.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ MinorMaintenanceVersion.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ BuildMaintenanceVersion.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// Load the telegram from the given stream.
		/// </summary>
		public virtual bool LoadFromStream(Stream data)
		{
			bool resultImage = data != null && data.CanRead;
			int length = DataSize;
			// Compares the whole stream length against DataSize, not the bytes left after
			// Position. A shorter stream returns false before anything is read, and a null stream
			// stops at the first test.
			resultImage = resultImage && ( data.Length < length
							?	false
							:	true );
			if (resultImage
				&& data.Length >= new SmartProductUdpVersion().DataSize() + new SmartProductSerialNumber().DataSize())
			{
				// Reading begins with the major firmware byte. No version bytes are consumed, so
				// UdpVersion keeps its constructor value.
				MajorFirmwareVersion = (byte)data.ReadByte();
 				resultImage = SerialNumber.LoadFromStream(data);
			}
			if (!resultImage)
			{
				return false;
			}

			byte resByte = (byte)data.ReadByte();
			// ToUdpCommand and ToProducId turn the raw bytes into enum values. The order here,
			// command then product id, must match SaveToStream.
			Command = SmartProductConsts.ToUdpCommand(resByte);
			resByte = (byte)data.ReadByte();
			ProductId = SmartProductConsts.ToProducId(resByte);
			resultImage = ErrorCode.LoadFromStream(data);
			if (!resultImage)
			{
				return false;
			}

			resultImage = MacAdress.LoadFromStream(data);
			resultImage = resultImage && Flags.LoadFromStream(data);
			if (!resultImage)
			{
				return false;
			}
			
			MinorFirmwareVersion = (byte)data.ReadByte();
				
			resultImage = TcpIpAdress.LoadFromStream(data);
			resultImage = resultImage && NetMask.LoadFromStream(data);
			resultImage = resultImage && GateWay.LoadFromStream(data);
			if (!resultImage)
			{
				return false;
			}

			// Big-endian read: the first byte goes to index 1, which BitConverter treats as the
			// high byte on a little-endian host. Bytes 0x1F, 0x90 give 0x1F90, which is port 8080.
			// GetBytes only supplies a two-byte array whose content is overwritten.
			byte[] tmpArray = BitConverter.GetBytes(TcpPort);
			tmpArray[1] = (byte)data.ReadByte();
			tmpArray[0] = (byte)data.ReadByte();
			TcpPort = BitConverter.ToUInt16(tmpArray, 0);
			byte[] buildVersion = new byte[2];
			buildVersion[1] = (byte) data.ReadByte();
			buildVersion[0] = (byte)data.ReadByte();
			BuildFirmwareVersion = BitConverter.ToUInt16(buildVersion, 0);
			// The result reflects only the two name fields, because any earlier failure has
			// already returned false.
			resultImage = DeviceName.LoadFromStream(data);
			resultImage = resultImage && HostName.LoadFromStream(data);

			return resultImage;
		}


		/// <summary>
		/// Save the telegram to the given stream.
		/// </summary>
		public virtual bool SaveToStream(Stream data)
		{
			// Each failed step returns false at once, but bytes written before it stay in the
			// stream.
			if( data == null || !data.CanWrite ) return false;

			bool result = UdpVersion.SaveToStream(data);
			// The major firmware byte is written before the version result is checked, so it lands
			// in the stream even when the version write failed.
			data.WriteByte(MajorFirmwareVersion);
			if (!(result && SerialNumber.SaveToStream(data)))
			{
				return false;
			}
			
			data.WriteByte(SmartProductConsts.GetUdpCommand(Command));
			data.WriteByte(SmartProductConsts.GetProductId(ProductId));

			if (!ErrorCode.SaveToStream(data))
			{
				return false;
			}

			if (!(MacAdress.SaveToStream(data) && Flags.SaveToStream(data)))
			{
				return false;
			}

			data.WriteByte(MinorFirmwareVersion);

			if (!(TcpIpAdress.SaveToStream(data) && NetMask.SaveToStream(data) && GateWay.SaveToStream(data)))
			{
				return false;
			}

			// Writes the high byte first to match LoadFromStream. On a little-endian host
			// GetBytes(8080) is 0x90, 0x1F, so 0x1F goes out first, then 0x90.
			byte[] tmpArray = BitConverter.GetBytes(TcpPort);
			data.WriteByte(tmpArray[1]);
			data.WriteByte(tmpArray[0]);
			tmpArray = BitConverter.GetBytes(BuildFirmwareVersion);
			data.WriteByte(tmpArray[1]);
			data.WriteByte(tmpArray[0]);

			return DeviceName.SaveToStream(data) && HostName.SaveToStream(data);
		}

		#endregion

	}
	}
