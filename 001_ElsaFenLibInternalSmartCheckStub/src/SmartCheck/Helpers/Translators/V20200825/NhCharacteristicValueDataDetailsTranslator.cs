/*
 * Translates the measured-data details of a characteristic value between the business entity and
 * its XML service type. The four alarm limits are copied directly in both directions. Only Speed
 * needs handling, because the entity keeps it as a nullable double while the service type keeps it
 * as a plain double with a SpeedSpecified flag.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhCharacteristicValueDataDetailsTranslator :
        EntityMapperTranslator<NhCharacteristicValueDataDetails, CharacteristicValueDataDetailsXmlType>
    {
        protected override CharacteristicValueDataDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhCharacteristicValueDataDetails value)
        {
            try
            {
                // A missing Speed is written as 0.0 with SpeedSpecified false, so a real speed of
                // 0.0 stays distinguishable because it goes out as (0.0, true).
                return new CharacteristicValueDataDetailsXmlType
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                    Speed = value.Speed.GetValueOrDefault(),
                    SpeedSpecified = value.Speed != null
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}",
                        typeof(NhCharacteristicValueDataDetails)), exception);
            }
        }

        protected override NhCharacteristicValueDataDetails ServiceToBusiness(IEntityTranslatorService service,
            CharacteristicValueDataDetailsXmlType value)
        {
            try
            {
                var targetObject = new NhCharacteristicValueDataDetails
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm
                };
                // Speed comes back only when SpeedSpecified is set: (0.0, false) yields null,
                // (0.0, true) yields 0.0 and (12.5, true) yields 12.5.
                targetObject.Speed = value.SpeedSpecified ? (double?)value.Speed : null;
                return targetObject;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}",
                        typeof(CharacteristicValueDataDetailsXmlType)), exception);
            }
        }
    }
}
