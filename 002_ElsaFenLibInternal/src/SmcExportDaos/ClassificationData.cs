/*
 * Protobuf-net message for one classification record, holding two byte-array identifiers, two
 * integer counters and a binary payload. Fields it does not know are kept in the extension object.
 */
using ProtoBuf;

namespace ElsaFen.LibInternal.SmcExportDaos
{
	[ProtoContract]
    public class ClassificationData : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "classification_data_uuid")]
		public byte[] ClassificationDataUuid { get; set; }
		[ProtoMember(2, Name = "characteristic_value_config_uuid")]
		public byte[] CharacteristicValueConfigUuid { get; set; }
		[ProtoMember(3, Name = "number_of_packages")]
		public int NumberOfPackages { get; set; }
		[ProtoMember(4, Name = "package_number")]
		public int PackageNumber { get; set; }
		/// <summary>
		/// Tag 100 follows a gap after tag 4, and a null array is left out of the output.
		/// </summary>
		[ProtoMember(100, Name = "binary_data")]
		public byte[] BinaryData { get; set; }

	}
}
