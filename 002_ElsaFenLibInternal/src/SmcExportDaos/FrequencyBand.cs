/*
 * Protobuf-net message for a frequency range given by two doubles and a flag; the wire order
 * follows the tag numbers, not the order in which the members are declared.
 */
using ProtoBuf;

namespace ElsaFen.LibInternal.SmcExportDaos
{
	[ProtoContract]
    public class FrequencyBand : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(3, Name = "absolute")]
		public bool Absolute { get; set; }
		[ProtoMember(1, Name = "bottom_frequency")]
		public double BottomFrequency { get; set; }
		[ProtoMember(2, Name = "top_frequency")]
		public double TopFrequency { get; set; }

	}
}
