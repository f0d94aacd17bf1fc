/*
 * Extends the 1.2.1 reply telegram to the 1.2.2 layout. It uses a SmartProductHostName122 host
 * name and appends a name server address, maintenance version bytes and a block of reserved bytes
 * after the inherited fields.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.SmartProductHostNames;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.UdpReceivedTelegrams
{
	public class UdpReceivedTelegramm122: UdpReceivedTelegramm121
	{
		#region C'tor & D'tor

		public UdpReceivedTelegramm122()
		{
			// The base constructor runs first and builds a 1.2.1 version and host name; these
			// lines replace both with their 1.2.2 forms.
			UdpVersion.UdpVersionAsString = "1.2.2";
			HostName = new SmartProductHostName122();
			Reserved0 = new byte[184];
			NameServer = new SmartProductIpAdress();
		}
		#endregion

		#region Public properties

		public override int DataSize
		{
			get { 
				{
					int result  = new SmartProductUdpVersion().DataSize(); //udpVersion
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
					result += new SmartProductHostName122().DataSize(); //hostName
					result += 4; //nameServer
					result += 1; //majorMaintenanceVersion
					result += 1; //minorMaintenanceVersion
					result += 2; //buildMaintenanceVersion
					// Reserved0 counts toward DataSize. Because the base length check calls this
					// virtual property, LoadFromStream demands the full 1.2.2 size.
					result += Reserved0.Length;
					return result;
				}
			}
		}

		public byte[] Reserved0 { get; set; }
		#endregion

		#region Public functions

		public override bool LoadFromStream(Stream data)
		{
			if (!base.LoadFromStream(data) || !NameServer.LoadFromStream(data))
			{
				return false;
			}
			// The maintenance build number is read big-endian, like the firmware build. The
			// Reserved0 bytes are not read, so the stream stops just before them.
			MajorMaintenanceVersion = (byte)data.ReadByte();
			MinorMaintenanceVersion = (byte)data.ReadByte();
			byte[] buildVersion = new byte[2];
			buildVersion[1] = (byte)data.ReadByte();
			buildVersion[0] = (byte)data.ReadByte();
			BuildMaintenanceVersion = BitConverter.ToUInt16(buildVersion, 0);
			return true;
		}

		/// <summary>
		/// Save the telegram to the given stream.
		/// </summary>
		public override bool SaveToStream(Stream data)
		{
			bool result = base.SaveToStream(data);
			if (!result)
			{
				return false;
			}

			// A failed NameServer write is reported only at the end; the maintenance bytes and
			// Reserved0 are written regardless.
			result = NameServer.SaveToStream(data);

			data.WriteByte(MajorMaintenanceVersion);
			data.WriteByte(MinorMaintenanceVersion);
			byte[] tmpArray = BitConverter.GetBytes(BuildMaintenanceVersion);
			data.WriteByte(tmpArray[1]);
			data.WriteByte(tmpArray[0]);

			for (int i = 0; i < Reserved0.Length; i++)
			{
				data.WriteByte(Reserved0[i]);
			}
			return result;
		}

		#endregion

	}
}
