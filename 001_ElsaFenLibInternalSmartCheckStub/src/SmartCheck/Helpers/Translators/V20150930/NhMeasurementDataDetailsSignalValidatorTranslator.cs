/*
 * Converts a signal validator between business and service form. The average value and unit text
 * are copied unchanged. The validator id and unit id are turned into strings on the way out and
 * parsed back into Guids on the way in. Any exception in either direction is rethrown as a
 * CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// Translator for type <see cref="MeasurementDataDetailsXmlTypeSignalValidator"/> and <see cref="NhMeasurementDataDetailsSignalValidator"/>
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class NhMeasurementDataDetailsSignalValidatorTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalValidator, MeasurementDataDetailsXmlTypeSignalValidator>
    {
        #region Overrides of EntityMapperTranslator<NhMeasurementDataDetailsSignalValidator,MeasurementDataDetailsXmlTypeSignalValidator>

        /// <exception cref="CommunicationTranslatorException"/>
        protected override MeasurementDataDetailsXmlTypeSignalValidator BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalValidator value)
        {
            try
            {
                // No field is transformed apart from the two ids, which are written with
                // Guid.ToString in the hyphenated form that ServiceToBusiness parses back.
                return new MeasurementDataDetailsXmlTypeSignalValidator
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                    ValidatorUuid = value.ValidatorUuid.ToString()
                };
            }
            catch (Exception e)
            {
                // A null value ends here too, because reading its first member throws.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataDetailsSignalValidator)}", e);
            }
        }

        /// <exception cref="CommunicationTranslatorException"/>
        protected override NhMeasurementDataDetailsSignalValidator ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalValidator value)
        {
            try
            {
                // The Guid constructor throws if UnitUuid or ValidatorUuid is null or not a valid
                // Guid string. No partial validator is returned in that case, because the
                // exception goes straight to the catch.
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

        #endregion
    }
}
