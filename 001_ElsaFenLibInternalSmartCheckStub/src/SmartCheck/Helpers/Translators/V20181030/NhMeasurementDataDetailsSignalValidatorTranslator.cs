/*
 * Maps a signal validator between its business entity and the service XML type. The average value
 * and unit text pass through as they are, while the unit and validator identifiers are Guids on
 * the business side and strings on the service side. The two overrides mirror each other field by
 * field, so a field added in one direction needs the matching line in the other to survive a round
 * trip.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMeasurementDataDetailsSignalValidatorTranslator
        : EntityMapperTranslator<NhMeasurementDataDetailsSignalValidator, MeasurementDataDetailsXmlTypeSignalValidator>
    {
        protected override MeasurementDataDetailsXmlTypeSignalValidator BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalValidator value)
        {
            try
            {
                return new MeasurementDataDetailsXmlTypeSignalValidator
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                    ValidatorUuid = value.ValidatorUuid.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetailsSignalValidator)}", ex);
            }
        }

        protected override NhMeasurementDataDetailsSignalValidator ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalValidator value)
        {
            try
            {
                // If either Guid string is null or not in a Guid format, the constructor throws.
                // That surfaces from the catch below as a CommunicationTranslatorException naming
                // the service type, with the parse error kept as the inner exception.
                return new NhMeasurementDataDetailsSignalValidator
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                    ValidatorUuid = new Guid(value.ValidatorUuid)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataDetailsXmlTypeSignalValidator)}", ex);
            }
        }
    }
}
