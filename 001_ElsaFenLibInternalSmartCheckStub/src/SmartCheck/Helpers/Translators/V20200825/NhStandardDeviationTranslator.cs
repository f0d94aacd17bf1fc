/*
 * Copies the MainAlarm and PreAlarm values of a standard deviation between NhStandardDeviation and
 * the SCv20200825 service type, field for field, in both directions. Each direction wraps any
 * exception raised while reading the input in a CommunicationTranslatorException and keeps the
 * original as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

using SCv20200825 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhStandardDeviationTranslator :EntityMapperTranslator<NhStandardDeviation, SCv20200825.StandardDeviationType>
    {
        protected override SCv20200825.StandardDeviationType BusinessToService(IEntityTranslatorService service, NhStandardDeviation value)
        {
            try
            {
                // No conversion or range check is applied, so the alarm values reach the service
                // type exactly as they are held in the business entity.
                var result = new SCv20200825.StandardDeviationType
                {
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                };
                
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStandardDeviation)}", e);
            }
        }

        protected override NhStandardDeviation ServiceToBusiness(IEntityTranslatorService service, SCv20200825.StandardDeviationType value)
        {
            try
            {
                var result = new NhStandardDeviation
                {
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                };
                
                return result;
            }
            catch (Exception e)
            {
                // In this direction the message names the service type, so the message shows which
                // way the translation failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SCv20200825.StandardDeviationType)}",e);
            }
        }
    }
}
