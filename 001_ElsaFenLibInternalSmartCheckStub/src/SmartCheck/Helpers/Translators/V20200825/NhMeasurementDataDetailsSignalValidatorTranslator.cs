/*
 * Converts a signal validator from the business entity to the service type and back. The average
 * value and unit text are copied unchanged, while the unit and validator identifiers are Guid
 * values on the business side and strings on the service side. Each direction wraps every
 * exception in a CommunicationTranslatorException whose message names the type being translated
 * from.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMeasurementDataDetailsSignalValidatorTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalValidator, MeasurementDataDetailsXmlTypeSignalValidator>
    {
        protected override MeasurementDataDetailsXmlTypeSignalValidator BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalValidator value)
        {
            try
            {
                // Both identifiers are written with Guid.ToString() in the default hyphenated
                // format, which the reverse direction parses back to equal Guid values.
                var retVal = new MeasurementDataDetailsXmlTypeSignalValidator()
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                    ValidatorUuid = value.ValidatorUuid.ToString()
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignalValidator)), ex);
            }
        }

        protected override NhMeasurementDataDetailsSignalValidator ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalValidator value)
        {
            try
            {
                // Both identifier strings must be present and well-formed. If either is null or
                // malformed, new Guid throws, and the catch wraps the error so no half-built
                // validator is returned.
                var retVal = new NhMeasurementDataDetailsSignalValidator()
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                    ValidatorUuid = new Guid(value.ValidatorUuid)
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignalValidator)), ex);
            }
        }
    }
}
