/*
 * Maps a measurement configuration between the business entity and its XML service type. Guid and
 * nullable Guid references are written as strings on the way out and parsed back on the way in.
 * The nested details object goes through the translator service's Translate in both directions.
 * Nullable dates and the Demodulation flag travel as a value plus a Specified flag, while an
 * optional reference travels as a null string. Errors from parsing or nested translation are
 * rethrown as CommunicationTranslatorException with the original as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMeasurementConfigTranslator : EntityMapperTranslator<NhMeasurementConfig, MeasurementConfigType>
    {
        /// <summary>
        /// Several members change name on the way: FilterConfigInputGuid becomes InputFilter,
        /// FilterConfigOutputGuid becomes OutputFilter, JobConfigGuid becomes JobConfig,
        /// MeasuringPointGuid becomes MeasuringPoint and LogicalInputChannelGuid becomes
        /// LogicalInputChannel. An unset nullable Guid is written as null, not as a Guid string.
        /// </summary>
        protected override MeasurementConfigType BusinessToService(IEntityTranslatorService service, NhMeasurementConfig value)
        {
            try
            {
                // When unset, ChangeDate and CreateDate fall back to DateTime's default value with
                // their Specified flag false, so the reverse direction restores them as null.
                return new MeasurementConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Demodulation = value.Demodulation ?? default(Boolean),
                    DemodulationSpecified = value.Demodulation.HasValue,
                    InputFilter = value.FilterConfigInputGuid.HasValue ? value.FilterConfigInputGuid.ToString() : null,
                    JobConfig = value.JobConfigGuid.HasValue ? value.JobConfigGuid.ToString() : null,
                    MeasurementConfigDetails = service.Translate<MeasurementConfigDetailsXmlType>(value.MeasurementConfigDetailsObject),
                    MeasuringPoint = value.MeasuringPointGuid.HasValue ? value.MeasuringPointGuid.ToString() : null,
                    Name = value.Name,
                    OutputFilter = value.FilterConfigOutputGuid.HasValue ? value.FilterConfigOutputGuid.ToString() : null,
                    LogicalInputChannel = value.LogicalInputChannelGuid.HasValue ? value.LogicalInputChannelGuid.ToString() : null,
                    Unit = value.Unit.ToString(),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementConfig)), ex);
            }
        }

        /// <summary>
        /// BaseUuid, CurrentUuid and Unit are required, because new Guid throws
        /// ArgumentNullException on null and FormatException on text that is not a Guid. The catch
        /// wraps either one. Optional references are parsed only when their string is non-null, so
        /// a missing reference maps to a null Guid.
        /// </summary>
        protected override NhMeasurementConfig ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigType value)
        {
            try
            {
                // Name is the only member passed through OnTheFlyTranslator.CheckAndTranslate, and
                // only in this direction; BusinessToService copies Name unchanged.
                return new NhMeasurementConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = (!value.ChangeDateSpecified) ? default(DateTime?) : (DateTime?)value.ChangeDate,
                    ChangeUser = (value.ChangeUser != null) ? (Guid?)new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = (!value.CreateDateSpecified) ? default(DateTime?) : (DateTime?)value.CreateDate,
                    CreateUser = (value.CreateUser != null) ? (Guid?)new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Demodulation = (!value.DemodulationSpecified) ? default(Boolean?) : (Boolean?)value.Demodulation,
                    FilterConfigInputGuid = (value.InputFilter != null) ? (Guid?)new Guid(value.InputFilter) : default(Guid?),
                    JobConfigGuid = (value.JobConfig != null) ? (Guid?)new Guid(value.JobConfig) : default(Guid?),
                    MeasurementConfigDetailsObject = service.Translate<NhMeasurementConfigDetails>(value.MeasurementConfigDetails),
                    MeasuringPointGuid = (value.MeasuringPoint != null) ? (Guid?)new Guid(value.MeasuringPoint) : default(Guid?),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name) ,
                    FilterConfigOutputGuid = (value.OutputFilter != null) ? (Guid?)new Guid(value.OutputFilter) : default(Guid?),
                    LogicalInputChannelGuid = (value.LogicalInputChannel != null) ? (Guid?)new Guid(value.LogicalInputChannel) : default(Guid?),
                    Unit = new Guid(value.Unit),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementConfigType)), ex);
            }
        }
    }
}
