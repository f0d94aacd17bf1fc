/*
 * Converts a measurement job output between the business and service forms. The base id is a Guid
 * on the business side and an upper-case string on the service side. The job configuration, time
 * signals, characteristic values and classification are copied unchanged. The classification moves
 * between Classification and ClassificationData. Failures are wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMeasurementJobOutputTranslator : EntityMapperTranslator<NhMeasurementJobOutput, MeasurementJobOutputType>
    {
        protected override MeasurementJobOutputType BusinessToService(IEntityTranslatorService service, NhMeasurementJobOutput value)
        {
            try
            {
                // ToUpper turns the default lower-case Guid text into, for example,
                // "0F8FAD5B-D9CB-469F-A165-70867728950E" in the service form.
                return new MeasurementJobOutputType
                {
                    BaseUuid = value.BaseUuid.ToString().ToUpper(),
                    JobConfig = value.JobConfig,
                    TimeSignals = value.TimeSignals,
                    CharacteristicValues = value.CharacteristicValues,
                    ClassificationData = value.Classification
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {nameof(NhMeasurementJobOutput)}", exc);
            }
        }

        protected override NhMeasurementJobOutput ServiceToBusiness(IEntityTranslatorService service, MeasurementJobOutputType value)
        {
            try
            {
                // value.BaseUuid.ToUpper() throws if BaseUuid is null, and new Guid throws if the
                // text is malformed. Either error reaches the caller through the catch below. The
                // other four members are assigned without checks.
                return new NhMeasurementJobOutput
                {
                    BaseUuid = new Guid(value.BaseUuid.ToUpper()),
                    JobConfig = value.JobConfig,
                    TimeSignals = value.TimeSignals,
                    CharacteristicValues = value.CharacteristicValues,
                    Classification = value.ClassificationData
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {nameof(NhMeasurementJobOutput)}", exc);
            }
        }
    }
}
