using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930 {
	/// <summary>
	/// Maps a device between the business entity and the V20150930 service contract, with
	/// identifiers carried as strings on the contract side and Guids on the business side.
	/// </summary>
	public class NhDeviceTranslator : EntityMapperTranslator<NhDevice, DeviceType> {
		protected override DeviceType BusinessToService( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhDevice value ) {
			try {
				// Nullable dates become the default DateTime plus a Specified flag set to false,
				// so the contract can tell an absent date from a real one; a null user, device
				// type, parent or structure stays null instead of becoming an empty string.
				return new DeviceType { Active = value.Active,
					BaseUuid = value.BaseUuid.ToString(),
					ChangeDate = value.ChangeDate ?? default(DateTime),
					ChangeDateSpecified = value.ChangeDate != null,
					ChangeUser = value.ChangeUser == null ? null : ( ( Guid? ) value.ChangeUser ).ToString(),
					CreateDate = value.CreateDate ?? default(DateTime),
					CreateDateSpecified = value.CreateDate != null,
					CreateUser = value.CreateUser == null ? null : ( ( Guid? ) value.CreateUser ).ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					DeviceDetails = service.Translate<DeviceDetailsXmlType>( value.DeviceDetailsObject ),
					DeviceType1 = ( ( Guid? ) value.DeviceTypeGuid )?.ToString(),
					Name = value.Name,
					Parent = value.ParentGuid == null ? null : ( ( Guid? ) value.ParentGuid ).ToString(),
					ReadOnly = value.ReadOnly,
					SerialNumber = value.SerialNumber,
					Structure = ( ( Guid? ) value.StructureGuid )?.ToString(),
				};
			} catch ( Exception exception ) {
				// Any failure, including one from the nested details translation, is wrapped so
				// callers only see a translation error naming the source type.
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( NhDevice ) ), exception );
			}
		}

		protected override NhDevice ServiceToBusiness( Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DeviceType value ) {
			try {
				// Each Guid string must parse; a null or malformed BaseUuid or CurrentUuid
				// throws and is wrapped below, while ChangeUser, CreateUser, DeviceType1,
				// Parent and Structure may be null.
				return new NhDevice { Active = value.Active,
					BaseUuid = new Guid( value.BaseUuid ),
					ChangeDate = value.ChangeDateSpecified ? ( DateTime? ) value.ChangeDate : null,
					ChangeUser = value.ChangeUser == null ? null : ( Guid? ) new Guid( value.ChangeUser ),
					CreateDate = value.CreateDateSpecified ? ( DateTime? ) value.CreateDate : null,
					CreateUser = value.CreateUser == null ? null : ( Guid? ) new Guid( value.CreateUser ),
					CurrentUuid = new Guid( value.CurrentUuid ),
					DeviceDetailsObject = service.Translate<NhDeviceDetails>( value.DeviceDetails ),
					DeviceTypeGuid = value.DeviceType1 != null ? new Guid( value.DeviceType1 ) : (Guid?)null,
					Name = value.Name,
					ParentGuid = value.Parent == null ? null : ( Guid? ) new Guid( value.Parent ),
					ReadOnly = value.ReadOnly,
					SerialNumber = value.SerialNumber,
					StructureGuid = value.Structure != null ? new Guid( value.Structure ) : (Guid?)null,
				};
			} catch ( Exception exception ) {
				throw new CommunicationTranslatorException( string.Format( "Cannot translate {0}", typeof( DeviceType ) ), exception );
			}
		}
	}
}
