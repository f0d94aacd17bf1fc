/*
 * Extends the 1.2.1 send telegram to the 1.2.2 layout, with a SmartProductHostName122 host name
 * and 192 reserved bytes after the inherited fields.
 */
using System.IO;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.SmartProductHostNames;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities.UdpSendTelegramms
{
	public class UdpSendTelegramm122 : UdpSendTelegramm121
	{

		#region C'tor & D'tor

		public UdpSendTelegramm122()
		{
			Reserved3 = new byte[192];
			HostName = new SmartProductHostName122();
			// The base constructor built a 1.2.1 version and host name first; these lines switch
			// both to 1.2.2.
			UdpVersion.UdpVersionAsString = "1.2.2";
		}
		#endregion

		#region Public properties
		public override int DataSize
		{
			get
			{
				int resultImage = new SmartProductUdpVersion().DataSize(); //udpVersion
				resultImage += 1; //command
				resultImage += 4; //multiCast
				resultImage += 2; //tcpPort
				resultImage += 1; //reserved0
				resultImage += 1; //reserved1
				resultImage += new SmartProductMacAdress().DataSize(); //macAdress
				resultImage += 1; //flags
				resultImage += 1; //reserved2
				resultImage += 4; //tcpIp
				resultImage += 4; //netMask
				resultImage += 4; //gateWay
				resultImage += new SmartProductName().DataSize(); //deviceName
				resultImage += new SmartProductHostName122().DataSize(); //hostName
				// Reserved3 counts toward DataSize, so the base length check requires the full
				// 1.2.2 size.
				resultImage += Reserved3.Length;
				return resultImage;
			}
		}


		public byte[] Reserved3 { get; set; }
		#endregion

		#region Public functions

		public override bool LoadFromStream(Stream data)
		{
			bool resultImage = base.LoadFromStream(data);
			if (!resultImage)
			{
				return false;
			}

			// The reserved bytes are read and discarded only to move the stream past them;
			// Reserved3 keeps its own contents.
			for (int i = 0; i < Reserved3.Length; i++)
			{
				data.ReadByte();
			}
			return true;
		}

		public override bool SaveToStream(Stream data)
		{
			bool resultImage = base.SaveToStream(data);
			if (!resultImage)
			{
				return false;
			}

			// Writes the Reserved3 array as it stands: 192 zero bytes unless a caller replaced it,
			// in which case its length also changes DataSize.
			for (int i = 0; i < Reserved3.Length; i++)
			{
				data.WriteByte(Reserved3[i]);
			}
			return true;
		}

		#endregion
	}
}
