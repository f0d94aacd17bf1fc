/*
 * Converts measurement job output between the business entity and the V20210128 service type. The
 * job config, time signals, characteristic values and classification pass across as they are, and
 * classification has a different property name on each side. Only BaseUuid changes form, from a
 * Guid to a string and back.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhMeasurementJobOutputTranslator : EntityMapperTranslator<NhMeasurementJobOutput, MeasurementJobOutputType>
    {
        protected override MeasurementJobOutputType BusinessToService(IEntityTranslatorService service, NhMeasurementJobOutput value)
        {
            try
            {
                // BaseUuid is sent in uppercase, unlike the lowercase Guid strings written by the
                // other translators in this folder.
                return new MeasurementJobOutputType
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementJobOutput)}", e);
            }
        }

        protected override NhMeasurementJobOutput ServiceToBusiness(IEntityTranslatorService service, MeasurementJobOutputType value)
        {
            try
            {
                // new Guid accepts hex digits in either case. A null BaseUuid throws at ToUpper
                // before parsing, and the catch wraps that error.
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementJobOutput)}", e);
            }
        }
    }
}
