/*
 * Maps a job's timer settings, a start date plus an optional repetition, between the business
 * entity and the SmartCheck service type. StartDate is copied as is in both directions. Repetition
 * is converted through the shared translation service only when it is present, so its absence is
 * carried over rather than translated. Failures are rethrown as a CommunicationTranslatorException
 * naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;
using System;

public class NhJobConfigDetailsTimerMeasurementTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement, SmartCheckStub.SmartCheckV20250623.TimerMeasurementType>
{
    protected override SmartCheckV20250623.TimerMeasurementType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement value)
    {
        try {
            // Casting Repetition to object makes the null test a plain reference comparison, which
            // no equality operator on the business type can change.
            return new SmartCheckV20250623.TimerMeasurementType {
                        Repetition = 
                    (((object)value.Repetition) != null ? service.Translate<SmartCheckStub.SmartCheckV20250623.RepetitionType>(value.Repetition) : default),
                        StartDate = value.StartDate,
                    };
        }
        catch (System.Exception e)
        {
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement)), e);
        }
    }

    protected override NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.TimerMeasurementType value)
    {
        try {
            // When the service Repetition equals default(RepetitionType), the service is not
            // called and the business Repetition is left at its default.
            return new NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement {
                        Repetition = 
                    (value.Repetition != default(SmartCheckStub.SmartCheckV20250623.RepetitionType) ? service.Translate<NhBusinessEntities.BusinessEntities.Details.NhRepetition>(value.Repetition) : default),
                        StartDate = value.StartDate,
                    };
        }
        catch (System.Exception e)
        {
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.TimerMeasurementType)), e);
        }
    }
}
