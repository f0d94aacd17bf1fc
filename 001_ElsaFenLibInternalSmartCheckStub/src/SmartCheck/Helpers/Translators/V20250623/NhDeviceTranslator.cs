/*
 * Converts a device between the business entity and the 20250623 service DeviceType. Identifiers
 * are Guid values on the business side and strings on the service side. Optional dates are a
 * nullable DateTime on one side and a value plus a Specified flag on the other. The nested details
 * object goes through the translator service using the same pair of types that
 * NhDeviceDetailsTranslator handles.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using System;
using NsSmartCheckService20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhDeviceTranslator : EntityMapperTranslator<NhDevice, NsSmartCheckService20250623.DeviceType>
	{
		protected override NsSmartCheckService20250623.DeviceType BusinessToService(IEntityTranslatorService service, NhDevice value)
		{
			try
			{
				// A null ChangeDate or CreateDate is sent as default(DateTime) with its Specified
				// flag false, so the flag, not the value, marks the date as absent; a set date is
				// copied with its flag true. Guids become strings in the standard hyphenated
				// format, and a null optional Guid becomes a null string through the ?. operator.
				return new NsSmartCheckService20250623.DeviceType()
				{
					Active = value.Active,
					BaseUuid = value.BaseUuid.ToString(),
					ChangeDate = value.ChangeDate.GetValueOrDefault(),
					ChangeDateSpecified = value.ChangeDate.HasValue,
					ChangeUser = value.ChangeUser?.ToString(),
					CreateDate = value.CreateDate.GetValueOrDefault(),
					CreateDateSpecified = value.CreateDate.HasValue,
					CreateUser = value.CreateUser?.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					DeviceDetails = service.Translate<NsSmartCheckService20250623.DeviceDetailsXmlType>(value.DeviceDetailsObject),
					DeviceType1 = value.DeviceTypeGuid?.ToString(),
					Name = value.Name,
					Parent = value.ParentGuid?.ToString(),
					ReadOnly = value.ReadOnly,
					SerialNumber = value.SerialNumber,
					Structure = value.StructureGuid?.ToString(),
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDevice)}", e);
			}
		}

		/// <summary>
		/// Required identifier strings are parsed with new Guid. A null or malformed string throws,
		/// and the exception is wrapped below. Optional user, device type, parent and structure
		/// identifiers become null only when the string is null; an empty string still fails to
		/// parse.
		/// </summary>
		protected override NhDevice ServiceToBusiness(IEntityTranslatorService service, NsSmartCheckService20250623.DeviceType value)
		{
			try
			{
				// A date is read only when its Specified flag is true, so a false flag gives null
				// whatever date value was sent. This mirrors how BusinessToService fills the flag.
				return new NhDevice()
				{
					Active = value.Active,
					BaseUuid = new Guid(value.BaseUuid),
					ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
					ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
					CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
					CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
					CurrentUuid = new Guid(value.CurrentUuid),
					DeviceDetailsObject = service.Translate<NhDeviceDetails>(value.DeviceDetails),
					DeviceTypeGuid = value.DeviceType1 != null ? new Guid(value.DeviceType1) : (Guid?)null,
					Name = value.Name,
					ParentGuid = value.Parent != null ? new Guid?(new Guid(value.Parent)) : null,
					ReadOnly = value.ReadOnly,
					SerialNumber = value.SerialNumber,
					StructureGuid = value.Structure != null ? new Guid(value.Structure) : (Guid?)null,

				};
			}
			catch (Exception e)
			{

				throw new CommunicationTranslatorException($"Cannot translate {typeof(NsSmartCheckService20250623.DeviceType)}", e);
			}
		}
	}
}
