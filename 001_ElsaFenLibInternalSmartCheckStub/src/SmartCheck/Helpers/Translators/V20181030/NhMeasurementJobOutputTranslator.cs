/*
 * Converts a measurement job output between business and service form. The job configuration, time
 * signals, characteristic values and classification are copied as they are, and only the base
 * identifier changes between Guid and string. The classification is named Classification on the
 * business side and ClassificationData on the service side.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMeasurementJobOutputTranslator : EntityMapperTranslator<NhMeasurementJobOutput, MeasurementJobOutputType>
    {
        protected override MeasurementJobOutputType BusinessToService(IEntityTranslatorService service, NhMeasurementJobOutput value)
        {
            try
            {
                // The outgoing BaseUuid is upper-cased, so the service side receives the
                // hyphenated Guid text in capital letters rather than the lowercase form
                // Guid.ToString produces.
                return new MeasurementJobOutputType
                {
                    BaseUuid = value.BaseUuid.ToString().ToUpper(),
                    JobConfig = value.JobConfig,
                    TimeSignals = value.TimeSignals,
                    CharacteristicValues = value.CharacteristicValues,
                    ClassificationData = value.Classification
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementJobOutput)}", ex);
            }
        }

        protected override NhMeasurementJobOutput ServiceToBusiness(IEntityTranslatorService service, MeasurementJobOutputType value)
        {
            try
            {
                // A null BaseUuid makes ToUpper throw a NullReferenceException before any parsing
                // happens. Like a malformed value, it comes out of the catch below as a
                // CommunicationTranslatorException.
                return new NhMeasurementJobOutput
                {
                    BaseUuid = new Guid(value.BaseUuid.ToUpper()),
                    JobConfig = value.JobConfig,
                    TimeSignals = value.TimeSignals,
                    CharacteristicValues = value.CharacteristicValues,
                    Classification = value.ClassificationData
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementJobOutput)}", ex);
            }
        }
    }
}
