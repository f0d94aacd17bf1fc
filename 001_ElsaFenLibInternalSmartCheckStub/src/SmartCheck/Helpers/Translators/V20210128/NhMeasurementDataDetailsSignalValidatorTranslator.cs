/*
 * Maps a signal-validator record both ways between the business entity and the V20210128 service
 * type. The average value and unit text pass through unchanged. The validator and unit identifiers
 * are Guids on the business side and strings on the service side. A failure in either direction
 * surfaces as a CommunicationTranslatorException whose inner exception is the original error.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhMeasurementDataDetailsSignalValidatorTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalValidator, MeasurementDataDetailsXmlTypeSignalValidator>
    {
        protected override MeasurementDataDetailsXmlTypeSignalValidator BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalValidator value)
        {
            try
            {
                // Both Guids are written in the default ToString format, and no case or brace
                // conversion is applied.
                return new MeasurementDataDetailsXmlTypeSignalValidator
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

        protected override NhMeasurementDataDetailsSignalValidator ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalValidator value)
        {
            try
            {
                // Parsing can fail here, unlike on the outbound path: a null or badly formed
                // UnitUuid or ValidatorUuid string makes new Guid throw, and the catch rewraps
                // that error with the service type's name.
                return new NhMeasurementDataDetailsSignalValidator
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                    ValidatorUuid = new Guid(value.ValidatorUuid)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataDetailsXmlTypeSignalValidator)}", e);
            }
        }
    }
}
