/*
 * Converts a signal validator between its business entity and its service type in both directions.
 * The validator and unit ids switch between Guid and string, and the average value and unit text
 * are assigned unchanged. Either direction rethrows any error as a
 * CommunicationTranslatorException that names the source type and keeps the original as the inner
 * exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMeasurementDataDetailsSignalValidatorTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignalValidator, MeasurementDataDetailsXmlTypeSignalValidator>
    {
        /// <summary>
        /// The average value and unit text need no conversion. Only the two Guid ids change form,
        /// each becoming its hyphenated string.
        /// </summary>
        protected override MeasurementDataDetailsXmlTypeSignalValidator BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignalValidator value)
        {
            try
            {
                return new MeasurementDataDetailsXmlTypeSignalValidator()
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString(),
                    ValidatorUuid = value.ValidatorUuid.ToString()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignalValidator)), exception);
            }
        }

        /// <summary>
        /// UnitUuid and ValidatorUuid must both be valid Guid strings, because a null or malformed
        /// one makes new Guid throw. The catch below turns that into the wrapped translator
        /// exception.
        /// </summary>
        protected override NhMeasurementDataDetailsSignalValidator ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignalValidator value)
        {
            try
            {
                return new NhMeasurementDataDetailsSignalValidator
                {
                    AverageValue = value.AverageValue,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid),
                    ValidatorUuid = new Guid(value.ValidatorUuid)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignalValidator)), exception);
            }
        }
    }
}
