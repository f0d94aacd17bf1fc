/*
 * Converts a sensor between its business form and its service contract form, in both directions.
 * Nullable dates on the business side map to a value plus a Specified flag on the contract side.
 * User identifiers and the current identifier travel as Guid strings, and the nested sensor
 * details go to the translator service only when present.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhSensorTranslator : EntityMapperTranslator<NhSensor, SensorType>
	{
		protected override SensorType BusinessToService(IEntityTranslatorService service, NhSensor value)
		{
			try
			{
				// A null ChangeDate or CreateDate is sent as DateTime.MinValue with its Specified
				// flag false. ServiceToBusiness reads the flag rather than the value, so it
				// restores null and not DateTime.MinValue.
				return new SensorType()
				{
					Active = value.Active,
					ChangeDate = value.ChangeDate ?? default,
					ChangeDateSpecified = value.ChangeDate != null,
					ChangeUser = value.ChangeUser?.ToString(),
					CreateDate = value.CreateDate ?? default,
					CreateDateSpecified = value.CreateDate != null,
					CreateUser = value.CreateUser?.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					Name = value.Name,
					ReadOnly = value.ReadOnly,
					SensorDetails = value.SensorDetailsObject == null ? null : service.Translate<SensorDetailsXmlType>(value.SensorDetailsObject),
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSensor)}", ex);
			}
		}

		protected override NhSensor ServiceToBusiness(IEntityTranslatorService service, SensorType value)
		{
			try
			{
				// new Guid(string) throws when the string is null or not a valid Guid. The user
				// fields are null-checked first, but CurrentUuid is parsed directly, so a missing
				// CurrentUuid fails the whole translation through the catch below.
				return new NhSensor()
				{
					Active = value.Active,
					ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
					ChangeUser = value.ChangeUser == null ? null : (Guid?)new Guid(value.ChangeUser),
					CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
					CreateUser = value.CreateUser == null ? null : (Guid?)new Guid(value.CreateUser),
					CurrentUuid = new Guid(value.CurrentUuid),
					Name = value.Name,
					ReadOnly = value.ReadOnly,
					SensorDetailsObject = value.SensorDetails == null ? null : service.Translate<NhSensorDetails>(value.SensorDetails),
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SensorType)}", ex);
			}
		}
	}
}
