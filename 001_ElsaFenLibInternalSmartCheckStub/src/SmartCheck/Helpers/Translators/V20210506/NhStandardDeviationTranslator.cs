/*
 * Maps a characteristic value's standard-deviation alarm limits between the business entity and
 * the service type. Each direction copies only the main-alarm and pre-alarm values. Errors are
 * wrapped as CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhStandardDeviationTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhStandardDeviation, StandardDeviationType>
    {
        #region Overrides of EntityMapperTranslator

        protected override StandardDeviationType BusinessToService(IEntityTranslatorService service, NhStandardDeviation value)
        {
            try
            {
                // Both alarm thresholds are copied one to one, with no scaling and no check that
                // the pre-alarm lies below the main alarm. A null value throws on the first
                // property read, and that error is wrapped below.
                return new StandardDeviationType
                {
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(NhStandardDeviation)), ex);
            }
        }

        protected override NhStandardDeviation ServiceToBusiness(IEntityTranslatorService service, StandardDeviationType value)
        {
            try
            {
                // Reverse copy of the two thresholds. On failure the exception names
                // StandardDeviationType as the type that could not be translated.
                return new NhStandardDeviation
                {
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(StandardDeviationType)), ex);
            }
        }

        #endregion
    }
}
