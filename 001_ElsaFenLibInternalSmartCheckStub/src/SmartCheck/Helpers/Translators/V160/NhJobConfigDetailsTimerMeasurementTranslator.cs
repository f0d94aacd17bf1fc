/*
 * Translates the timer-driven part of a job configuration between the business entity and the V160
 * XML type. StartDate is copied as is. The optional Repetition is delegated to the translator
 * service only when present, so a missing repetition stays null on the other side and is never
 * passed to the service. Errors in either direction come back as CommunicationTranslatorException
 * with the source type name.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhJobConfigDetailsTimerMeasurementTranslator : EntityMapperTranslator<NhJobConfigDetailsTimerMeasurement, JobConfigDetailsXmlTypeTimerMeasurement>
    {
        protected override JobConfigDetailsXmlTypeTimerMeasurement BusinessToService(IEntityTranslatorService service, NhJobConfigDetailsTimerMeasurement value)
        {
            try
            {
                return new JobConfigDetailsXmlTypeTimerMeasurement
                {
                    Repetition = value.Repetition == null ? null : service.Translate<RepetitionType>(value.Repetition),
                    StartDate = value.StartDate,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfigDetailsTimerMeasurement)), ex);
            }
        }

        protected override NhJobConfigDetailsTimerMeasurement ServiceToBusiness(IEntityTranslatorService service, JobConfigDetailsXmlTypeTimerMeasurement value)
        {
            try
            {
                // StartDate has no Specified flag here and goes across unchanged. Repetition
                // becomes an NhRepetition through the service.
                return new NhJobConfigDetailsTimerMeasurement
                {
                    Repetition = value.Repetition == null ? null : service.Translate<NhRepetition>(value.Repetition),
                    StartDate = value.StartDate,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigDetailsXmlTypeTimerMeasurement)), ex);
            }
        }
    }
}
