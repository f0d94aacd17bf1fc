/*
 * Models the UDP telegram sent to a 1.2.1 device and maps it to and from its byte layout.
 * LoadFromStream and SaveToStream walk the same sequence: version, command, multicast address,
 * big-endian port, two reserved bytes, MAC, flags, a third reserved byte, IP address, net mask,
 * gateway, device name and host name. Status and mode bits are exposed as properties that read and
 * write the shared Flags object, which is serialized as one unit. Each step runs only if the
 * previous ones succeeded, so the first failure ends the walk.
 */
using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.SmartProductHostNames;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.UdpSendTelegramms
{
	public class UdpSendTelegramm121 : IUdpSendTelegramm
	{

		#region C'tor & D'tor

		public UdpSendTelegramm121()
		{
			UdpVersion = new SmartProductUdpVersion() { UdpVersionAsString = "1.2.1" };
			MultiCast = new SmartProductIpAdress();
			TcpIpAdress = new SmartProductIpAdress();
			GateWay = new SmartProductIpAdress();
			NetMask = new SmartProductIpAdress();
			DeviceName = new SmartProductName();
			// The host name type fixes the host name size in DataSize; UdpSendTelegramm122
			// replaces it with its own type.
			HostName = new SmartProductHostName121();
			MacAdress = new SmartProductMacAdress();
			Flags = new SmartProductFlags() { FlagValue = 0 };
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Passes through to Flags, so setting this changes the flags byte that SaveToStream
		/// writes.
		/// </summary>
		public AlarmStatus AlarmStatus
		{
			get => Flags.AlarmStatus;
			set => Flags.AlarmStatus = value;
		}

		public SmartProductUdpCommands Command { get; set; }

		/// <summary>
		/// Sums field sizes taken from throwaway instances, so the result depends on the class and
		/// not on this instance. It is virtual so the length check in LoadFromStream uses a
		/// subclass's larger layout.
		/// </summary>
		public virtual int DataSize
		{
			get
			{
				var result  = new SmartProductUdpVersion().DataSize(); //udpVersion
				result += 1; //command
				result += 4; //multiCast
				result += 2; //tcpPort
				result += 1; //reserved0
				result += 1; //reserved1
				result += new SmartProductMacAdress().DataSize(); //macAdress
				result += 1; //reserved2
				result += 1; //flags
				result += 4; //tcpIp
				result += 4; //netMask
				result += 4; //gateWay
				result += new SmartProductName().DataSize(); //deviceName
				result += new SmartProductHostName121().DataSize(); //hostName
				
				return result;
			}
		}

		public SmartProductName DeviceName { get; set; }


		public DhcpMode DhcpMode
		{
			get => Flags.DhcpMode;
			set => Flags.DhcpMode = value;
		}

		public SmartProductIpAdress GateWay { get; set; }

		public ISmartProductHostName HostName { get; set; }

		public SmartProductMacAdress MacAdress { get; set; }

		public SmartProductIpAdress MultiCast { get; set; }
		public SmartProductIpAdress NetMask { get; set; }

		public bool NotUsed6
		{
			get => Flags.NotUsed6;
			set => Flags.NotUsed6 = value;
		}

		public bool NotUsed7
		{
			get => Flags.NotUsed7;
			set => Flags.NotUsed7 = value;
		}

		[ System.CLSCompliant( false) ]
		public ushort Port { get; set; }

		public byte Reserved0 { get; set; }

		public byte Reserved1 { get; set; }

		public byte Reserved2 { get; set; }

		public bool SystemFailure
		{
			get => Flags.SystemFailure;
			set => Flags.SystemFailure = value;
		}

		public SmartProductIpAdress TcpIpAdress { get; set; }

		public SmartProductUdpVersion UdpVersion { get; set; }

		public bool UserManagmentActive
		{
			get => Flags.UserManagmentActive;
			set => Flags.UserManagmentActive = value;
		}

		/// <summary>
		/// Protected, so callers reach individual bits only through the pass-through properties
		/// above.
		/// </summary>
		protected SmartProductFlags Flags { get; set; }

		#endregion

		#region Public functions

		public virtual bool LoadFromStream(Stream data)
		{
			bool resultImage = data != null && data.CanRead;
			// Checks the whole stream length, not the bytes left after Position. A stream shorter
			// than DataSize returns false with nothing read.
			resultImage = resultImage && data.Length >= DataSize;
			if (resultImage)
			{
				resultImage = UdpVersion.LoadFromStream(data);

				if (resultImage)
				{
					byte resByte = (byte)data.ReadByte();
					Command = SmartProductConsts.ToUdpCommand(resByte);
					resultImage = MultiCast.LoadFromStream(data);
				}

				if (resultImage)
				{
					// Big-endian port: the first byte goes to index 1, the high byte on a
					// little-endian host, so bytes 0x1F, 0x90 give 8080. GetBytes only supplies
					// the array.
					byte[] tmpArray = BitConverter.GetBytes(Port);
					tmpArray[1] = (byte)data.ReadByte();
					tmpArray[0] = (byte)data.ReadByte();
					Port = BitConverter.ToUInt16(tmpArray, 0);
					Reserved0 = (byte)data.ReadByte();
					Reserved1 = (byte)data.ReadByte();

					resultImage = MacAdress.LoadFromStream(data);
					resultImage = resultImage && Flags.LoadFromStream(data);

					if (resultImage)
					{

						Reserved2 = (byte)data.ReadByte();
						resultImage = TcpIpAdress.LoadFromStream(data);
						resultImage = resultImage && NetMask.LoadFromStream(data);
						resultImage = resultImage && GateWay.LoadFromStream(data);
						resultImage = resultImage && DeviceName.LoadFromStream(data);
						resultImage = resultImage && HostName.LoadFromStream(data);
					}
				}
			}
			return resultImage;
		}


		/// <summary>
		/// Save the telegram to the given stream.
		/// </summary>
		public virtual bool SaveToStream(Stream data)
		{
			bool resultImage = data != null && data.CanWrite;
			if (resultImage)
			{
				resultImage = UdpVersion.SaveToStream(data);

				if (resultImage)
				{
					data.WriteByte(SmartProductConsts.GetUdpCommand(Command));
					resultImage = MultiCast.SaveToStream(data);
				}
				if (resultImage)
				{
					// Writes the high byte first, matching the read order in LoadFromStream.
					byte[] tmpArray = System.BitConverter.GetBytes(Port);
					data.WriteByte(tmpArray[1]);
					data.WriteByte(tmpArray[0]);
					data.WriteByte(Reserved0);
					data.WriteByte(Reserved1);
					resultImage = MacAdress.SaveToStream(data);
					resultImage = resultImage && Flags.SaveToStream(data);

					if (resultImage)
					{
						// Reserved2 follows MAC and flags here, the same position from which
						// LoadFromStream reads it.
						data.WriteByte(Reserved2);
						resultImage &= TcpIpAdress.SaveToStream(data);
						resultImage = resultImage && NetMask.SaveToStream(data);
						resultImage = resultImage && GateWay.SaveToStream(data);
						resultImage = resultImage && DeviceName.SaveToStream(data);
						resultImage = resultImage && HostName.SaveToStream(data);
					}
				}
			}
			return resultImage;
		}

		#endregion
	}
}
