/*
 * Maps a measurement job's output between the business entity and the service type. Only the base
 * Uuid is converted. The job configuration, time signals, characteristic values and classification
 * are assigned directly, and the classification is named Classification on the business side and
 * ClassificationData on the service side.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMeasurementJobOutputTranslator : EntityMapperTranslator<NhMeasurementJobOutput, MeasurementJobOutputType>
    {
        /// <summary>
        /// The base Uuid is sent in upper case, so the lower-case hex letters a to f from ToString
        /// appear as A to F in the service type.
        /// </summary>
        protected override MeasurementJobOutputType BusinessToService(IEntityTranslatorService service, NhMeasurementJobOutput value)
        {
            try
            {
                return new MeasurementJobOutputType()
                {
                    BaseUuid = value.BaseUuid.ToString().ToUpper(),
                    JobConfig = value.JobConfig,
                    TimeSignals = value.TimeSignals,
                    CharacteristicValues = value.CharacteristicValues,
                    ClassificationData = value.Classification
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementJobOutput)), exception);
            }
        }

        /// <summary>
        /// ToUpper is called on BaseUuid before parsing, so a null string fails there rather than
        /// in new Guid. Either way the exception is wrapped below.
        /// </summary>
        protected override NhMeasurementJobOutput ServiceToBusiness(IEntityTranslatorService service, MeasurementJobOutputType value)
        {
            try
            {
                return new NhMeasurementJobOutput
                {
                    BaseUuid = new Guid(value.BaseUuid.ToUpper()),
                    JobConfig = value.JobConfig,
                    TimeSignals = value.TimeSignals,
                    CharacteristicValues = value.CharacteristicValues,
                    Classification = value.ClassificationData
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementJobOutputType)), exception);
            }
        }
    }
}
