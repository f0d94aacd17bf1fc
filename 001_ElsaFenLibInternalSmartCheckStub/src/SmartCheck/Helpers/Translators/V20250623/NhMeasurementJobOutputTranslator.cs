/*
 * Maps a measurement job output between the business entity and the service type. BaseUuid is the
 * only field converted, between a Guid and an uppercase string. The job config, time signals,
 * characteristic values and classification are assigned directly with no translation. Failures are
 * rewrapped as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{

    public class NhMeasurementJobOutputTranslator : EntityMapperTranslator<NhMeasurementJobOutput, MeasurementJobOutputType>
    {
        protected override MeasurementJobOutputType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMeasurementJobOutput value)
        {
            try
            {
                return new MeasurementJobOutputType
                {
                    BaseUuid = value.BaseUuid.ToString().ToUpper(),
                    JobConfig = value.JobConfig,
                    TimeSignals = value.TimeSignals,
                    CharacteristicValues = value.CharacteristicValues,
                    ClassificationData = value.Classification,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementJobOutput)), e);
            }
        }

        protected override NhMeasurementJobOutput ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MeasurementJobOutputType value)
        {
            try
            {
                // Guid parsing ignores case, so ToUpper does not change the parsed value. A null
                // BaseUuid fails on ToUpper, and a malformed one fails in new Guid; both end in
                // the catch.
                return new NhMeasurementJobOutput { BaseUuid = new Guid(value.BaseUuid.ToUpper()), JobConfig = value.JobConfig, TimeSignals = value.TimeSignals, CharacteristicValues = value.CharacteristicValues, Classification = value.ClassificationData };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementJobOutput)), e);
            }
        }
    }
}
