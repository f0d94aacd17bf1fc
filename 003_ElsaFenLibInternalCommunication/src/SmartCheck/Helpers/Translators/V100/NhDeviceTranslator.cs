/*
 * Converts a device between the business entity NhDevice and the service type DeviceType, in both
 * directions, through the two conversion overrides of EntityMapperTranslator. Each override builds
 * the target in one object initializer. It hands the nested details object to the translator
 * service passed in. It wraps any failure in a CommunicationTranslatorException that keeps the
 * original as its inner exception. Guids travel as strings, and nullable dates travel as a value
 * plus a Specified flag, so nulls survive a round trip.
 */
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.Exceptions;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhDeviceTranslator : EntityMapperTranslator<NhDevice,DeviceType>
	{
		///<inheritdoc/>
		protected override DeviceType BusinessToService(IEntityTranslatorService service, NhDevice value)
		{
			// Any exception from a null value, a Guid conversion or the nested translation ends in
			// the catch below.
			try
			{
				// A null ChangeDate becomes DateTime.MinValue with ChangeDateSpecified false, and
				// ServiceToBusiness turns that pair back into null; CreateDate works the same way.
				// Nullable Guids become null strings through ?., while BaseUuid and CurrentUuid
				// are converted without a null check.
				return new DeviceType()
				{ 
					Active = value.Active,
					BaseUuid = value.BaseUuid.ToString(),
					ChangeDate = value.ChangeDate ?? default(System.DateTime),
					ChangeDateSpecified = value.ChangeDate != null,
					ChangeUser = value.ChangeUser?.ToString(),
					CreateDate = value.CreateDate ?? default(System.DateTime),
					CreateDateSpecified = value.CreateDate != null,
					CreateUser = value.CreateUser?.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					DeviceDetails = service.Translate<global::ElsaFen.LibInternal.Communication.SmartCheckV100.DeviceDetailsXmlType>(value.DeviceDetailsObject),
					DeviceType1 = value.DeviceTypeGuid?.ToString(),
					Name = value.Name,
					Parent = value.ParentGuid?.ToString(),
					ReadOnly = value.ReadOnly,
					SerialNumber = value.SerialNumber,
					Structure = value.StructureGuid?.ToString(),
				};
			}
			catch(Exception e)
			{
				// Puts the source type in the message and keeps e as the inner exception.
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(NhDevice)),
					e);
			}
		}
	
		///<inheritdoc/>
		protected override NhDevice ServiceToBusiness(IEntityTranslatorService service, DeviceType value) 
		{
			// The Guid constructor throws on a null or badly formed BaseUuid or CurrentUuid string.
			// ChangeUser, CreateUser, DeviceType1, Parent and Structure may be null, and they map
			// to null Guids.
			try
			{
				// DeviceDetails goes through service.Translate to NhDeviceDetails, the reverse of
				// the call in BusinessToService.
				return new NhDevice()
				{ 
					Active = value.Active,
					BaseUuid = new System.Guid(value.BaseUuid),
					ChangeDate = value.ChangeDateSpecified ?  (System.DateTime?)value.ChangeDate : default(System.DateTime?),
					ChangeUser = value.ChangeUser != null ?  (System.Guid?)new System.Guid(value.ChangeUser) : default(System.Guid?),
					CreateDate = value.CreateDateSpecified ?  (System.DateTime?)value.CreateDate : default(System.DateTime?),
					CreateUser = value.CreateUser != null ?  (System.Guid?)new System.Guid(value.CreateUser) : default(System.Guid?),
					CurrentUuid = new System.Guid(value.CurrentUuid),
					DeviceDetailsObject = service.Translate<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceDetails>(value.DeviceDetails),
					DeviceTypeGuid = value.DeviceType1 != null ? new System.Guid(value.DeviceType1) : default(System.Guid?),
					Name = value.Name,
					ParentGuid = value.Parent != null ? (System.Guid?)new System.Guid(value.Parent) : default(System.Guid?),
					ReadOnly = value.ReadOnly,
					SerialNumber = value.SerialNumber,
					StructureGuid = value.Structure != null ? new System.Guid(value.Structure) : default(System.Guid?),
				};
			}
			catch(Exception e)
			{
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(DeviceType)),
					e);
			}
		}	
	}/*End of class NhDeviceTranslator*/
}/*End of namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100*/
