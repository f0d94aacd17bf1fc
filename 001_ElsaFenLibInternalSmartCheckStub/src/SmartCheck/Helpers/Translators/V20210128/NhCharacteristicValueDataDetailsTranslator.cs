/*
 * Translates the per-data-point details of a characteristic value, in both directions. The alarm
 * thresholds are copied field by field. The optional speed is carried as a value plus a Specified
 * flag on the service side. No nested translation is needed, and failures are wrapped in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCharacteristicValueDataDetailsTranslator : EntityMapperTranslator<NhCharacteristicValueDataDetails, CharacteristicValueDataDetailsXmlType>
    {
        protected override CharacteristicValueDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataDetails value)
        {
            try
            {
            // The four alarm fields are assigned as they are, with no conversion. Speed is split
            // into a value and a flag. For example, a Speed of 1500.0 gives Speed = 1500 with
            // SpeedSpecified = true, and a null gives 0 with the flag false.
            return new CharacteristicValueDataDetailsXmlType
            {
                LowerPreAlarm = value.LowerPreAlarm,
                LowerMainAlarm = value.LowerMainAlarm,
                MainAlarm = value.MainAlarm,
                PreAlarm = value.PreAlarm,
                Speed = value.Speed.GetValueOrDefault(),
                SpeedSpecified = value.Speed.HasValue,
            };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataDetails)}", e);
            }
        }

        protected override NhCharacteristicValueDataDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataDetailsXmlType value)
        {
            try
            {
            // When SpeedSpecified is false the speed becomes null, so a real reading of 0 is kept
            // apart from a missing one.
            return new NhCharacteristicValueDataDetails
            {
                LowerPreAlarm = value.LowerPreAlarm,
                LowerMainAlarm = value.LowerMainAlarm,
                MainAlarm = value.MainAlarm,
                PreAlarm = value.PreAlarm,
                Speed = value.SpeedSpecified ? value.Speed : (double?)null,
            };
            }
            catch (Exception e)
            {
                // The message names the service type, and the inner exception keeps the original
                // cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataDetailsXmlType)}", e);
            }
        }
    }
}
