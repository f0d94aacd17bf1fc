/*
 * Maps a measurement job output between the business entity and the service type. The job
 * configuration, time signals, characteristic values and classification are copied directly, with
 * classification named differently on each side. Only the base identifier is converted, and both
 * directions wrap failures in a CommunicationTranslatorException naming the input type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMeasurementJobOutputTranslator : EntityMapperTranslator<NhMeasurementJobOutput, MeasurementJobOutputType>
    {
        protected override MeasurementJobOutputType BusinessToService(IEntityTranslatorService service, NhMeasurementJobOutput value)
        {
            try
            {
                // The base identifier is emitted in upper case, so the lowercase hex letters a-f
                // in the default Guid text go out as A-F.
                var retVal = new MeasurementJobOutputType()
                {
                    BaseUuid = value.BaseUuid.ToString().ToUpper(),
                    JobConfig = value.JobConfig,
                    TimeSignals = value.TimeSignals,
                    CharacteristicValues = value.CharacteristicValues,
                    ClassificationData = value.Classification
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementJobOutput)), ex);
            }
        }

        protected override NhMeasurementJobOutput ServiceToBusiness(IEntityTranslatorService service, MeasurementJobOutputType value)
        {
            try
            {
                // new Guid parses hex letters in either case, so upper-casing first does not
                // change the parsed value. A null BaseUuid fails at ToUpper, and that error is
                // wrapped like any other.
                var retVal = new NhMeasurementJobOutput()
                {
                    BaseUuid = new Guid(value.BaseUuid.ToUpper()),
                    JobConfig = value.JobConfig,
                    TimeSignals = value.TimeSignals,
                    CharacteristicValues = value.CharacteristicValues,
                    Classification = value.ClassificationData
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementJobOutputType)), ex);
            }
        }
    }
}
