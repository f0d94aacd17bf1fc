/*
 * Converts external device records between the business entity and the SmartCheck service contract
 * type, in both directions. Guids travel as strings, and nullable dates travel as a value plus a
 * Specified flag. The nested device details object is handed to the shared translator service,
 * which picks the translator for that type. Any failure in either direction is rethrown as a
 * CommunicationTranslatorException with the original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhExternalDeviceTranslator : EntityMapperTranslator<NhExternalDevice, ExternalDeviceType>
	{
		protected override ExternalDeviceType BusinessToService(IEntityTranslatorService service, NhExternalDevice value)
		{
			try
			{
				// Details stay null unless the business object has some, so the service field is
				// left empty rather than given a translated null.
				ExternalDeviceDetailsXmlType externalDeviceDetails = null;
				if (value?.ExternalDeviceDetailsObject != null)
				{
					externalDeviceDetails = service.Translate<ExternalDeviceDetailsXmlType>(value.ExternalDeviceDetailsObject);
				}
				// Unset dates become DateTime's default with the Specified flag false, so the
				// reverse direction restores null. ChangeUser, CreateUser and DeviceGuid are
				// nullable Guids, so ToString on a missing one gives an empty string, which
				// ServiceToBusiness reads back as null.
				return new ExternalDeviceType
				{
					Active = value.Active,
					BaseUuid = value.BaseUuid.ToString(),
					ChangeDate = value.ChangeDate ?? default(DateTime),
					ChangeDateSpecified = value.ChangeDate.HasValue,
					ChangeUser = value.ChangeUser.ToString(),
					CreateDate = value.CreateDate ?? default(DateTime),
					CreateDateSpecified = value.CreateDate.HasValue,
					CreateUser = value.CreateUser.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					Device = value.DeviceGuid.ToString(),
					ExternalDeviceDetails = externalDeviceDetails,
					Name = value.Name
				};
			}
			catch (Exception ex)
			{
				// This wrapper also catches failures thrown by the nested details translation and
				// reports them under the device type.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDevice)}", ex);
			}
		}

		/// <summary>
		/// BaseUuid and CurrentUuid must be parseable; a null or malformed key makes the Guid
		/// constructor throw, which surfaces as a translation error. ChangeUser, CreateUser and
		/// Device read a null or empty string back as null.
		/// </summary>
		protected override NhExternalDevice ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceType value)
		{
			try
			{
				return new NhExternalDevice
				{
					Active = value.Active,
					BaseUuid = new System.Guid(value.BaseUuid),
					ChangeDate = (value.ChangeDateSpecified == false ? new DateTime?() : new DateTime?(value.ChangeDate)),
					ChangeUser = string.IsNullOrEmpty(value.ChangeUser) ? (System.Guid?)null : new System.Guid(value.ChangeUser),
					CreateDate = (value.CreateDateSpecified == false ? new DateTime?() : new DateTime?(value.CreateDate)),
					CreateUser = string.IsNullOrEmpty(value.CreateUser) ? (System.Guid?)null : new System.Guid(value.CreateUser),
					CurrentUuid = new System.Guid(value.CurrentUuid),
					DeviceGuid = string.IsNullOrEmpty(value.Device) ? (System.Guid?)null : new System.Guid(value.Device),
					ExternalDeviceDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhExternalDeviceDetails>(value.ExternalDeviceDetails),
					Name = value.Name
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceType)}", ex);
			}
		}
	}
}
