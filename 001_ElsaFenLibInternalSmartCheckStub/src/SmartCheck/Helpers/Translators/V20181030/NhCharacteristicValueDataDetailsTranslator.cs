/*
 * Copies the detail values of one characteristic value reading between the business entity and its
 * XML service type. The upper and lower pre-alarm and main-alarm values pass through unchanged.
 * The optional speed is a nullable double on the business side and a value plus a SpeedSpecified
 * flag on the service side. Errors in either direction are wrapped in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacteristicValueDataDetailsTranslator : EntityMapperTranslator<NhCharacteristicValueDataDetails, CharacteristicValueDataDetailsXmlType>
    {
        protected override CharacteristicValueDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataDetails value)
        {
            try
            {
                return new CharacteristicValueDataDetailsXmlType()
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                    Speed = value.Speed.GetValueOrDefault(),
                    SpeedSpecified = value.Speed != null,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataDetails)), ex);
            }
        }

        protected override NhCharacteristicValueDataDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataDetailsXmlType value)
        {
            try
            {
                return new NhCharacteristicValueDataDetails()
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    LowerMainAlarm = value.LowerMainAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                    Speed = value.SpeedSpecified ? value.Speed : (double?)null,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataDetailsXmlType)), ex);
            }
        }
    }
}
