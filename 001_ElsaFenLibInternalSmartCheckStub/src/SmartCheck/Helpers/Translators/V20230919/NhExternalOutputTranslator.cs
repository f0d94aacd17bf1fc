/*
 * Converts external output records between the business entity and the service contract type.
 * References to the device, measurement config and characteristic value config are nullable Guids
 * that become strings or null. The nested output details go through the translator service, which
 * picks the translator for that type. Errors in either direction are rethrown as
 * CommunicationTranslatorException with the cause attached.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhExternalOutputTranslator : EntityMapperTranslator<NhExternalOutput, ExternalOutputType>
	{
		protected override ExternalOutputType BusinessToService(IEntityTranslatorService service, NhExternalOutput value)
		{
			try
			{
				// Missing user and reference Guids map to null strings, not empty ones. The
				// details are translated only when present, and the field stays null otherwise.
				return new ExternalOutputType
				{
					Active = value.Active,
					BaseUuid = value.BaseUuid.ToString(),
					ChangeDate = value.ChangeDate ?? default(DateTime),
					ChangeDateSpecified = value.ChangeDate.HasValue,
					ChangeUser = value.ChangeUser?.ToString(),
					CharacteristicValueConfig = value.CharacteristicValueConfigGuid == null ? null : value.CharacteristicValueConfigGuid.ToString(),
					CreateDate = value.CreateDate ?? default(DateTime),
					CreateDateSpecified = value.CreateDate.HasValue,
					CreateUser = value.CreateUser?.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					ExternalDevice = value.ExternalDeviceGuid?.ToString(),
					ExternalOutputDetails = value.ExternalOutputDetailsObject == null ? null : service.Translate<ExternalOutputDetailsXmlType>(value.ExternalOutputDetailsObject),
					MeasurementConfig = value.MeasurementConfigGuid == null ? null : value.MeasurementConfigGuid.GetValueOrDefault().ToString(),
					Name = value.Name
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutput)}", ex);
			}
		}

		protected override NhExternalOutput ServiceToBusiness(IEntityTranslatorService service, ExternalOutputType value)
		{
			try
			{
				// The reverse direction checks only for null, so a present string must parse as a
				// Guid. An empty ChangeUser or ExternalDevice makes the Guid constructor throw,
				// and the whole call fails with a translation error. A date whose Specified flag
				// is false comes back as null, whatever the date field holds.
				return new NhExternalOutput
				{
					Active = value.Active,
					BaseUuid = new Guid(value.BaseUuid),
					ChangeDate = (value.ChangeDateSpecified == false ? new DateTime?() : new DateTime?(value.ChangeDate)),
					ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
					CharacteristicValueConfigGuid = (value.CharacteristicValueConfig == null ? new Guid?() : new Guid(value.CharacteristicValueConfig)),
					CreateDate = (value.CreateDateSpecified == false ? new DateTime?() : new DateTime?(value.CreateDate)),
					CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
					CurrentUuid = new Guid(value.CurrentUuid),
					ExternalDeviceGuid = value.ExternalDevice != null ? new Guid(value.ExternalDevice) : (Guid?)null,
					ExternalOutputDetailsObject = value.ExternalOutputDetails == null ? null : service.Translate<NhExternalOutputDetails>(value.ExternalOutputDetails),
					MeasurementConfigGuid = (value.MeasurementConfig == null ? new Guid?() : new Guid(value.MeasurementConfig)),
					Name = value.Name
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputType)}", ex);
			}
		}
	}
}
