/*
 * Converts the alarm levels and speed recorded with one characteristic value reading between the
 * business details object and its XML service type. The three alarm values are copied unchanged.
 * Speed is a nullable double on the business side and a float with a SpeedSpecified flag on the
 * service side.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using System.Linq.Expressions;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhCharacteristicValueDataDetailsTranslator : EntityMapperTranslator<NhCharacteristicValueDataDetails, CharacteristicValueDataDetailsXmlType>
    {
        /// Business to Service
        protected override CharacteristicValueDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataDetails value)
        {
            try
            {
                // Speed is narrowed to float, so a round trip can change it: 0.1 goes out as 0.1f
                // and comes back as about 0.10000000149. An absent speed is sent as 0 with
                // SpeedSpecified set to false.
                var tRet = new CharacteristicValueDataDetailsXmlType
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                    Speed = Convert.ToSingle(value.Speed ?? default(double)),
                    SpeedSpecified = value.Speed.HasValue
                };

                return tRet;
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataDetails)), e);
            }
        }

        /// Service to Business
        protected override NhCharacteristicValueDataDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataDetailsXmlType value)
        {
            try
            {
                // Only the flag decides whether speed is absent, so a speed of 0 sent with
                // SpeedSpecified true stays 0 rather than becoming null.
                var tRet = new NhCharacteristicValueDataDetails
                {
                    LowerPreAlarm = value.LowerPreAlarm,
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                    Speed = (!value.SpeedSpecified) ? (double?)null : Convert.ToDouble(value.Speed)
                };

                return tRet;
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataDetailsXmlType)), e);
            }
        }
    }
}
