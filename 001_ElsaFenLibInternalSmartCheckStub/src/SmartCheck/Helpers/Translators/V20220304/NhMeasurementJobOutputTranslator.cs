/*
 * Converts a measurement job's output between its business form and its service form. The base
 * identifier is a Guid on the business side and an upper-case string on the service side. The job
 * config, time signals and characteristic values are copied between the two types unchanged. The
 * business Classification maps to the service's ClassificationData.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ServiceTypes = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using BusinessTypes = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMeasurementJobOutputTranslator : EntityMapperTranslator<BusinessTypes.NhMeasurementJobOutput, ServiceTypes.MeasurementJobOutputType>
    {
        #region Methods

        protected override ServiceTypes.MeasurementJobOutputType BusinessToService(IEntityTranslatorService service, BusinessTypes.NhMeasurementJobOutput value)
        {
            try
            {
                // BaseUuid is sent upper-cased, for example 3F2504E0-4F89-11D3-9A0C-0305E82C3301
                // rather than Guid's default lower-case text. The other four values are plain
                // assignments, with no call to the translator service.
                return new ServiceTypes.MeasurementJobOutputType()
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessTypes.NhMeasurementJobOutput)), ex);
            }
        }

        protected override BusinessTypes.NhMeasurementJobOutput ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasurementJobOutputType value)
        {
            try
            {
                // The incoming BaseUuid is upper-cased before parsing. new Guid accepts hex digits
                // in either case, so mixed-case input gives the same Guid, while null or malformed
                // text throws and is wrapped below.
                return new BusinessTypes.NhMeasurementJobOutput()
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
                // Any failure on the way in is rethrown as CommunicationTranslatorException with
                // the original exception kept as the inner one.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessTypes.NhMeasurementJobOutput)), ex);
            }
        }
        #endregion
    }
}
