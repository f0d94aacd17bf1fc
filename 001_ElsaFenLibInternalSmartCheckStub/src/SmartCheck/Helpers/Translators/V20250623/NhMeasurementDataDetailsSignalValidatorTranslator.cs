/*
 * Maps a signal validator between the business entity and the service type, in both directions.
 * AverageValue and UnitString are copied, and the UnitUuid and ValidatorUuid Guids become strings
 * on the way out and are parsed on the way back. Failures are wrapped in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhMeasurementDataDetailsSignalValidatorTranslator :
    EntityMapperTranslator<NhMeasurementDataDetailsSignalValidator, SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalValidator>
{
    protected override SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalValidator BusinessToService(
        IEntityTranslatorService service,
        NhMeasurementDataDetailsSignalValidator value
    )
    {
        try
        {
            return new SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalValidator
            {
                AverageValue = value.AverageValue,
                UnitString = value.UnitString,
                UnitUuid = value.UnitUuid.ToString(),
                ValidatorUuid = value.ValidatorUuid.ToString(),
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetailsSignalValidator)}", e);
        }
    }

    protected override NhMeasurementDataDetailsSignalValidator ServiceToBusiness(
        IEntityTranslatorService service,
        SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalValidator value
    )
    {
        try
        {
            return new NhMeasurementDataDetailsSignalValidator
            {
                AverageValue = value.AverageValue,
                UnitString = value.UnitString,
                UnitUuid = new Guid(value.UnitUuid),
                ValidatorUuid = new Guid(value.ValidatorUuid),
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.MeasurementDataDetailsXmlTypeSignalValidator)}", e);
        }
    }
}
