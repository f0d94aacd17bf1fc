/*
 * Converts a timer-based measurement job setting between its business entity and its service
 * schema type in both directions. The start date is copied as is. The optional repetition is
 * converted by the translator service only when present, so a missing repetition stays null on the
 * other side. Any exception is rethrown as a CommunicationTranslatorException naming the source
 * type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;

    public class NhJobConfigDetailsTimerMeasurementTranslator : EntityMapperTranslator<NhJobConfigDetailsTimerMeasurement, TimerMeasurementType>
    {
        protected override TimerMeasurementType BusinessToService(IEntityTranslatorService service, NhJobConfigDetailsTimerMeasurement value)
        {
            try
            {
                TimerMeasurementType schema = new TimerMeasurementType {
                    Repetition = (value.Repetition == null ? null : service.Translate<RepetitionType>(value.Repetition)),
                    StartDate = value.StartDate
                };
                return schema;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigDetailsTimerMeasurement)}", ex);
            }
        }

        protected override NhJobConfigDetailsTimerMeasurement ServiceToBusiness(IEntityTranslatorService service, TimerMeasurementType value)
        {
            try
            {
                NhJobConfigDetailsTimerMeasurement businessEntity = new NhJobConfigDetailsTimerMeasurement {
                    Repetition = (value.Repetition == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.NhRepetition>(value.Repetition)),
                    StartDate = value.StartDate
                };
                return businessEntity;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TimerMeasurementType)}", ex);
            }
        }
    }
}
