/*
 * Converts a measurement configuration between NhMeasurementConfig and the serialized
 * MeasurementConfigType in both directions. References to related records are Guid values in the
 * business entity and strings on the serialized side, and several fields change name on the way,
 * such as FilterConfigInputGuid to InputFilter. The nested details object is passed to
 * service.Translate with the same type pair that NhMeasurementConfigDetailsTranslator declares,
 * and each exception is wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMeasurementConfigTranslator : EntityMapperTranslator<NhMeasurementConfig, MeasurementConfigType>
    {
        /// <summary>
        /// Optional Guid references become their text or null through ?.ToString(), while BaseUuid,
        /// CurrentUuid and Unit are converted without a null check. ChangeDate and CreateDate
        /// follow the Specified pattern: an unset date is written as default(DateTime) with its
        /// flag false, so readers must test the flag rather than the date.
        /// </summary>
        protected override MeasurementConfigType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhMeasurementConfig value)
        {
            try
            {
                // Active and Name are copied as they are; Name does not pass through the
                // OnTheFlyTranslator step used when reading.
                return new MeasurementConfigType
                {
                    Active = value.Active,

                    BaseUuid = value.BaseUuid.ToString(),

                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,

                    ChangeUser = value.ChangeUser?.ToString(),

                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,

                    CreateUser = value.CreateUser?.ToString(),

                    CurrentUuid = value.CurrentUuid.ToString(),

                    Demodulation = value.Demodulation ?? false,
                    DemodulationSpecified = value.Demodulation != null,

                    InputFilter = value.FilterConfigInputGuid?.ToString(),

                    JobConfig = value.JobConfigGuid?.ToString(),

                    MeasurementConfigDetails = service.Translate<MeasurementConfigDetailsXmlType>(value.MeasurementConfigDetailsObject),

                    MeasuringPoint = value.MeasuringPointGuid?.ToString(),

                    Name = value.Name,

                    OutputFilter = value.FilterConfigOutputGuid?.ToString(),

                    LogicalInputChannel = value.LogicalInputChannelGuid?.ToString(),

                    Unit = value.Unit.ToString()
              };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhMeasurementConfig)}", e);
            }
        }

        /// <summary>
        /// Each string GUID is parsed with new Guid. A malformed string throws a FormatException,
        /// and a null Unit, BaseUuid or CurrentUuid throws ArgumentNullException, both wrapped
        /// below. A null optional reference reads back as null.
        /// </summary>
        protected override NhMeasurementConfig ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            MeasurementConfigType value)
        {
            // InputFilter, JobConfig, MeasuringPoint, OutputFilter, LogicalInputChannel and the user
            // fields may be null. Unit and both UUIDs are parsed without a null
            // check, so a missing value fails the whole translation.
            try
            {
                // Name goes through OnTheFlyTranslator.CheckAndTranslate rather than a plain copy,
                // and MeasurementConfigDetails is handed to the service with the reverse type pair
                // of the write direction.
                return new NhMeasurementConfig
                {
                    Active = value.Active,

                    BaseUuid = new Guid(value.BaseUuid),

                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,

                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,

                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,

                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,

                    CurrentUuid = new Guid(value.CurrentUuid),

                    Demodulation = value.DemodulationSpecified ? value.Demodulation : (Boolean?)null,

                    FilterConfigInputGuid = value.InputFilter != null ? new Guid(value.InputFilter) : (Guid?)null,

                    JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : (Guid?)null,

                    MeasurementConfigDetailsObject = service.Translate<NhMeasurementConfigDetails>(value.MeasurementConfigDetails),

                    MeasuringPointGuid = value.MeasuringPoint != null ? new Guid(value.MeasuringPoint) : (Guid?)null,

                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),

                    FilterConfigOutputGuid = value.OutputFilter != null ? new Guid(value.OutputFilter) : (Guid?)null,

                    LogicalInputChannelGuid = value.LogicalInputChannel != null ? new Guid(value.LogicalInputChannel) : (Guid?)null,

                    Unit = new Guid(value.Unit),
                };
            }
            catch (Exception e)
            {
                // Parse failures and nested translation failures are wrapped here under the
                // serialized type name.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(MeasurementConfigType)}", e);
            }
        }
    }
}
