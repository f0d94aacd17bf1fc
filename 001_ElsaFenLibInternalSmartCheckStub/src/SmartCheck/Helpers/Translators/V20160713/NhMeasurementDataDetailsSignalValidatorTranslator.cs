/*
 * Maps a signal validator between the business entity and the service-side type, in both
 * directions. The average value and unit text pass through unchanged. The validator and unit
 * identifiers are converted between Guid and string. Both methods build a fresh object and rethrow
 * every failure as a CommunicationTranslatorException naming the type being read.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using SV = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMeasurementDataDetailsSignalValidatorTranslator : EntityMapperTranslator<
        NhMeasurementDataDetailsSignalValidator, SV.MeasurementDataDetailsXmlTypeSignalValidator>
    {
        protected override SV.MeasurementDataDetailsXmlTypeSignalValidator BusinessToService(
            IEntityTranslatorService service, NhMeasurementDataDetailsSignalValidator value)
        {
            try
            {
                // The identifiers are written with Guid's default string format, which the reverse
                // method can parse back into the same Guid values.
                return new SV.MeasurementDataDetailsXmlTypeSignalValidator
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                    ValidatorUuid = value.ValidatorUuid.ToString()
                };
            }
            catch (Exception e)
            {
                // Whatever fails inside the try becomes the inner exception here, including a null
                // value argument.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMeasurementDataDetailsSignalValidator)}", e);
            }
        }

        protected override NhMeasurementDataDetailsSignalValidator ServiceToBusiness(IEntityTranslatorService service,
            SV.MeasurementDataDetailsXmlTypeSignalValidator value)
        {
            try
            {
                // Both identifier strings must be present and valid Guid text. A null or malformed
                // one throws from the Guid constructor before the entity is returned.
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
                // The message names the service-side type because that is the input being read in
                // this direction.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SV.MeasurementDataDetailsXmlTypeSignalValidator)}", e);
            }
        }
    }
}
