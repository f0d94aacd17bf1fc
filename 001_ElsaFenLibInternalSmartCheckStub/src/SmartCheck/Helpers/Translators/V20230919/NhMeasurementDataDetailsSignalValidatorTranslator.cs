/*
 * Converts a signal validator between the business form and the service form. The validator and
 * unit ids are Guid values on the business side and strings on the service side. The average value
 * and unit string are copied unchanged. Any failure is wrapped in CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMeasurementDataDetailsSignalValidatorTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalValidator, MeasurementDataDetailsXmlTypeSignalValidator>
    {
        protected override MeasurementDataDetailsXmlTypeSignalValidator BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalValidator value)
        {
            try
            {
                // Guid.ToString() writes the default hyphenated form that new Guid(string)
                // accepts, so an id converted here and back in ServiceToBusiness keeps its value.
                return new MeasurementDataDetailsXmlTypeSignalValidator
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                    ValidatorUuid = value.ValidatorUuid.ToString()
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {nameof(NhMeasurementDataDetailsSignalValidator)}", exc);
            }
        }

        protected override NhMeasurementDataDetailsSignalValidator ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalValidator value)
        {
            try
            {
                // Both ids are required: new Guid(string) throws on a null or malformed string,
                // and the catch below turns that into CommunicationTranslatorException.
                // AverageValue and UnitString are not checked and pass through as they are, null
                // included.
                return new NhMeasurementDataDetailsSignalValidator
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                    ValidatorUuid = new Guid(value.ValidatorUuid)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {nameof(MeasurementDataDetailsXmlTypeSignalValidator)}", exc);
            }
        }
    }
}
