/*
 * Copies the alarm limits and speed of a characteristic value data record between the business
 * details and the service XML type in both directions. The four alarm values are assigned
 * directly. Only Speed is optional, and it travels as a value plus a SpeedSpecified flag.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacteristicValueDataDetailsTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator
        <NhCharacteristicValueDataDetails, CharacteristicValueDataDetailsXmlType>
    {
        protected override CharacteristicValueDataDetailsXmlType BusinessToService(
            IEntityTranslatorService service, NhCharacteristicValueDataDetails value)
        {
            try
            {
                // A null Speed becomes Speed = 0.0 with SpeedSpecified = false, and a Speed of
                // 1500.0 becomes 1500.0 with SpeedSpecified = true.
                return new CharacteristicValueDataDetailsXmlType
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                    Speed = value.Speed ?? default,
                    SpeedSpecified = value.Speed != null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacteristicValueDataDetails)}", e);
            }
        }

        protected override NhCharacteristicValueDataDetails ServiceToBusiness(IEntityTranslatorService service,
            CharacteristicValueDataDetailsXmlType value)
        {
            try
            {
                var characteristicValueDataDetails = new NhCharacteristicValueDataDetails
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm
                };
                // The flag decides, not the value: SpeedSpecified = false gives null even if Speed
                // holds a non-zero number, and a true flag with Speed 0.0 gives 0.0, so a real
                // zero speed survives the round trip.
                characteristicValueDataDetails.Speed = value.SpeedSpecified ? value.Speed : (double?) null;
                return characteristicValueDataDetails;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValueDataDetailsXmlType)}", e);
            }
        }
    }
}
