/*
 * Maps measurement job output between the business entity and the service-side type. The job
 * configuration, time signals, characteristic values and classification data are assigned directly
 * without conversion. The classification field has a different name on each side. Only the base
 * identifier is converted, written in uppercase, and parsed back to a Guid on the way in. Failures
 * surface as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using SV = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMeasurementJobOutputTranslator :
        EntityMapperTranslator<NhMeasurementJobOutput, SV.MeasurementJobOutputType>
    {
        protected override SV.MeasurementJobOutputType BusinessToService(
            IEntityTranslatorService service, NhMeasurementJobOutput value)
        {
            try
            {
                // The base Guid is written in uppercase hex. For example, a Guid whose text
                // contains "ab" is sent with "AB" instead.
                return new SV.MeasurementJobOutputType
                {
                    BaseUuid = value.BaseUuid.ToString().ToUpper(),
                    JobConfig = value.JobConfig,
                    TimeSignals = value.TimeSignals,
                    CharacteristicValues = value.CharacteristicValues,
                    ClassificationData = value.Classification
                };
            }
            catch (Exception e)
            {
                // The original exception stays available as the inner exception of the wrapper.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMeasurementJobOutput)}", e);
            }
        }

        protected override NhMeasurementJobOutput ServiceToBusiness(
            IEntityTranslatorService service, SV.MeasurementJobOutputType value)
        {
            try
            {
                // Guid parsing ignores letter case, so ToUpper does not change the parsed value. A
                // null BaseUuid, though, throws a NullReferenceException on ToUpper, and that is
                // caught and wrapped below.
                return new NhMeasurementJobOutput
                {
                    BaseUuid = new Guid(value.BaseUuid.ToUpper()),
                    JobConfig = value.JobConfig,
                    TimeSignals = value.TimeSignals,
                    CharacteristicValues = value.CharacteristicValues,
                    Classification = value.ClassificationData
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SV.MeasurementJobOutputType)}", e);
            }
        }
    }
}
