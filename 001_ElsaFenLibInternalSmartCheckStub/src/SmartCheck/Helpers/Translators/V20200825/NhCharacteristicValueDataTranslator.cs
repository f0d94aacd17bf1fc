/*
 * Converts a stored characteristic value record between its business entity and its service type.
 * Identifiers held as Guid values on the business side become strings on the service side and are
 * parsed back on return. The alarm type switches between short and ushort by cast, and the details
 * object goes through the translation service. Errors are wrapped in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{

	public class NhCharacteristicValueDataTranslator :
		EntityMapperTranslator<NhCharacteristicValueData, CharacteristicValueDataType>
	{
		protected override CharacteristicValueDataType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueData value)
		{
			try
			{
				// The cast to ushort does no range check: in an unchecked context -1 becomes
				// 65535, and the short cast in the reverse direction turns it back into -1. Null
				// optional Guids stay null through the ?. operator, while CurrentUuid is always
				// converted.
				return new CharacteristicValueDataType
				{
					AlarmType = (ushort) value.AlarmType,
					CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
					CharacteristicValueDataDetails = service.Translate<CharacteristicValueDataDetailsXmlType>(value.CharacteristicValueDataDetailsObject),
					CurrentUuid = value.CurrentUuid.ToString(),
					JobData = value.JobDataGuid?.ToString(),
					MeasurementTimeStamp = value.TimeStamp,
					SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
					Value = value.Value
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueData)}", ex);
			}
		}

		protected override NhCharacteristicValueData ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataType value)
		{
			try
			{
				// new Guid accepts the string written by Guid.ToString() and throws on malformed
				// or null input. CurrentUuid has no null check, so a missing value fails here and
				// is wrapped by the catch. The optional identifiers become null Guids when their
				// strings are null.
				return new NhCharacteristicValueData
				{
					AlarmType = (short) value.AlarmType,
					CharacteristicValueConfigGuid = value.CharacteristicValueConfig == null ? (Guid?) null : new Guid(value.CharacteristicValueConfig),
					CharacteristicValueDataDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData.NhCharacteristicValueDataDetails>(value.CharacteristicValueDataDetails),
					CurrentUuid = new Guid(value.CurrentUuid),
					JobDataGuid = value.JobData == null ? (Guid?) null : new Guid(value.JobData),
					TimeStamp = value.MeasurementTimeStamp,
					SavedByAlarmStatusChange = value.SavedByAlarmStatusChange,
					Value = value.Value
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataType)}", ex);
			}
		}
	}

}
