/*
 * Holds a three-byte UDP protocol version (major, minor, release) and moves it between a byte
 * stream, a dotted string and single-byte properties, all of which read and write the same
 * UdpVersion array. New instances start at 1.2.0, and IsAllowedVersion tests the stored bytes
 * against the Min and Max constants. Equality and hashing go through the dotted string, so two
 * instances match when all three bytes match.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.ParseTools.Helpers;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities
{
	/// <summary>
	/// SmartProduct UDP version data type.
	/// </summary>
	public class SmartProductUdpVersion : ISmartProductStreamInterface
	{
		
		#region Constance

		private const char UdpVersionSeperator = '.';

		#endregion

		/// <summary>
		/// CTor
		/// </summary>
		public SmartProductUdpVersion()
		{
			UdpVersion = new byte[3];
			UdpVersion[0] = MinMajor;
			UdpVersion[1] = MinMinor;
			UdpVersion[2] = MinRelease;
		}


		#region Constance

		/// <summary>
		/// Min and Max are equal for major and minor, so IsAllowedVersion accepts only 1.2.x; the
		/// release bounds are not used there.
		/// </summary>
		public const byte MinMajor = 1;
		public const byte MinMinor = 2;
		public const byte MinRelease = 0;

		public const byte MaxMajor = 1;
		public const byte MaxMinor = 2;
		public const byte MaxRelease = 0;
		#endregion

		#region Properties

		/// <summary>
		/// Indikates if the udp version of the device is allowed to use.
		/// </summary>
		[XmlIgnore]
		public bool IsAllowedVersion
		{
			get
			{
				// Release is not checked: 1.2.0 and 1.2.7 both pass, while 1.3.0 fails on the
				// minor test.
				if (UdpVersion[0] < MinMajor || 
					UdpVersion[0] > MaxMajor) return false;
				if (UdpVersion[1] < MinMinor || 
					UdpVersion[1] > MaxMinor) return false;
				return true;
			}
		}

		public string UdpVersionAsString
		{
			get
			{
				return ToString();
			}
			// If the parsed Version has no build part, its Build is -1 and Math.Max stores release
			// 0. For "1.2.2" the bytes become 1, 2, 2.
			set
			{
				var parser = new VersionParser();
				Version v = parser.GetVersionFromVersionString(value);
				UdpVersion[0] = (byte) Math.Max(v.Major, 0);
				UdpVersion[1] = (byte) Math.Max(v.Minor, 0);
				UdpVersion[2] = (byte) Math.Max(v.Build, 0);
			}
		}

		public byte UdpVersionMajor
		{
			get
			{
				return UdpVersion[0];
			}
			set
			{
				UdpVersion[0] = value;
			}
		}

		public byte UdpVersionMinor
		{
			get
			{
				return UdpVersion[1];
			}
			set
			{
				UdpVersion[1] = value;
			}
		}

		public byte UdpVersionRelease
		{
			get
			{
				return UdpVersion[2];
			}
			set
			{
				UdpVersion[2] = value;
			}
		}

		/// <summary>
		/// Holds the byte array of the Version information.
		/// offset+0	Bit 7...0	UDP version major number	Minimum <<MinMajor>>
		/// offset+1	Bit 7...0	UDP version minor number	Minimum <<MinMinor>>
		/// offset+2	Bit 7...0	Release number	Minimum <<MinRelease>>
		/// </summary>
		protected byte[] UdpVersion { get; set; }

		#endregion

		#region Public and Private Methods

		public object Copy()
		{
			SmartProductUdpVersion resultImage = new SmartProductUdpVersion();
			SmartProductCopyHelper.Copy(this, resultImage);
			return resultImage;
		}
		public int DataSize()
		{
			return UdpVersion.Length;
		}

		public override bool Equals( object obj )
		{
			if( obj == null ) return false;
			if( ReferenceEquals( this, obj ) ) return true;
			// Only the exact SmartProductUdpVersion type gets value comparison. A subclass
			// instance falls to object.Equals, which is reference equality and so returns false
			// after the reference check above.
			return obj.GetType() == typeof( SmartProductUdpVersion ) ? Equals( (SmartProductUdpVersion) obj ) : base.Equals( obj );
		}

		public bool Equals( SmartProductUdpVersion other )
		{
			if( other == null ) return false;
			return ReferenceEquals( this, other ) || Equals( other.UdpVersionAsString, UdpVersionAsString );
		}

		public override int GetHashCode()
		{
			// The hash comes from the same dotted string that Equals compares, so equal versions
			// hash alike.
			if( UdpVersion == null ) return 0;
			return UdpVersionAsString.GetHashCode();
		}

		public bool LoadFromStream( System.IO.Stream data )
		{
			bool gelesen = data != null && data.CanRead;
			// At least three bytes must remain after the current position; otherwise nothing is
			// read and the array keeps its old bytes. Length and Position need a seekable stream.
			gelesen = gelesen && ( ( data.Length - data.Position ) < UdpVersion.Length
						   ? false
						   : true );
			if( gelesen )
			{
				for( int i = 0; i < UdpVersion.Length; i++ )
				{
					{
						UdpVersion[i] = (byte) data.ReadByte();
					}
				}
			}
			return gelesen;
		}

		public bool SaveToStream( System.IO.Stream data )
		{
			bool geschrieben = data != null && data.CanWrite;
			if( geschrieben )
			{
				long startpos = data.Position;
				for( int i = 0; i < UdpVersion.Length; i++ )
				{
					data.WriteByte( UdpVersion[i] );
				}
				// Reports failure unless the position moved by exactly DataSize, which is three
				// bytes.
				geschrieben &= data.Position == startpos + DataSize();
			}
			return geschrieben;
		}

		public override string ToString()
		{
			string resultImage = string.Empty;
			for( int i = 0; i < UdpVersion.Length; i++ )
			{
				if( resultImage.Length == 0 )
				{
					// Builds the dotted form: bytes 1, 2, 1 give "1.2.1". The first byte starts
					// the string, and each later byte is prefixed by the separator.
					resultImage = UdpVersion[i].ToString( CultureInfo.InvariantCulture );
				}
				else
				{
					resultImage += UdpVersionSeperator + UdpVersion[i].ToString();
				}
			}
			return resultImage;
		}

		#endregion
	}
}
