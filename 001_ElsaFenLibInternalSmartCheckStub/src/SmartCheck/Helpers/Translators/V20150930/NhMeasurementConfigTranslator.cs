/*
 * Converts a measurement configuration between the entity and the contract type. It follows the
 * same pattern as the other translators: dates and Demodulation travel as value plus Specified
 * flag, and references travel as GUID strings. The nested details object is handed to the
 * translator service in both directions. The contract uses shorter names for some references, so
 * InputFilter pairs with FilterConfigInputGuid and OutputFilter with FilterConfigOutputGuid. Any
 * error is rethrown as a CommunicationTranslatorException.
 */
#pragma warning disable CS1591
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    #region Usings

    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
    using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

    #endregion

    /// <summary>
    ///     Translation mapper for <see cref="NhMeasurementConfig" /> instances.
    /// </summary>
    public class NhMeasurementConfigTranslator : EntityMapperTranslator<NhMeasurementConfig, MeasurementConfigType>
    {
        #region Methods

        /// <inheritdoc />
        protected override MeasurementConfigType BusinessToService(
            IEntityTranslatorService service,
            NhMeasurementConfig value)
        {
            // Any exception from the initializer, including one from the nested details
            // translation, is wrapped by the catch below.
            try
            {
                // Unit is a required GUID rendered as a string without a null check, while the
                // optional references become null through ?.. Demodulation follows the date
                // pattern, so null is sent as false with DemodulationSpecified false. The details
                // object is passed to service.Translate with no null branch here.
                return new MeasurementConfigType
                       {
                           Active = value.Active,
                           BaseUuid = value.BaseUuid.ToString(),
                           ChangeDate = value.ChangeDate.GetValueOrDefault(),
                           ChangeDateSpecified = value.ChangeDate != null,
                           ChangeUser = value.ChangeUser?.ToString(),
                           CreateDate = value.CreateDate.GetValueOrDefault(),
                           CreateDateSpecified = value.CreateDate != null,
                           CreateUser = value.CreateUser?.ToString(),
                           CurrentUuid = value.CurrentUuid.ToString(),
                           Demodulation = value.Demodulation.GetValueOrDefault(),
                           DemodulationSpecified = value.Demodulation.HasValue,
                           InputFilter = value.FilterConfigInputGuid?.ToString(),
                           JobConfig = value.JobConfigGuid?.ToString(),
                           MeasurementConfigDetails = service
                                                          .Translate<MeasurementConfigDetailsXmlType>(value
                                                              .MeasurementConfigDetailsObject),
                           MeasuringPoint = value.MeasuringPointGuid?.ToString(),
                           Name = value.Name,
                           OutputFilter = value.FilterConfigOutputGuid?.ToString(),
                           LogicalInputChannel = value.LogicalInputChannelGuid?.ToString(),
                           Unit = value.Unit.ToString()
                       };
            }
            catch (Exception ex)
            {
                // The message names the entity type, and the caught exception stays attached as
                // the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementConfig)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhMeasurementConfig ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigType value)
        {
            // Only the incoming direction distinguishes required from optional references. The
            // unit is parsed without a null check, so it must be a valid GUID string or the
            // whole translation fails.
            try
            {
                // Name passes through OnTheFlyTranslator.CheckAndTranslate only on the way in,
                // while BusinessToService copies Name verbatim, so this code alone does not make
                // Name round-trip unchanged. Demodulation comes back null when its flag is unset,
                // whatever boolean was sent.
                return new NhMeasurementConfig
                       {
                           Active = value.Active,
                           BaseUuid = new Guid(value.BaseUuid),
                           ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                           ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                           CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                           CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                           CurrentUuid = new Guid(value.CurrentUuid),
                           Demodulation = value.DemodulationSpecified ? value.Demodulation : default(bool?),
                           FilterConfigInputGuid = value.InputFilter != null ? new Guid(value.InputFilter) : default(Guid?),
                           JobConfigGuid = value.JobConfig != null ? new Guid(value.JobConfig) : default(Guid?),
                           MeasurementConfigDetailsObject = service
                               .Translate<NhMeasurementConfigDetails>(value
                                   .MeasurementConfigDetails),
                           MeasuringPointGuid = value.MeasuringPoint != null ? new Guid(value.MeasuringPoint) : default(Guid?),
                           Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                           FilterConfigOutputGuid = value.OutputFilter != null ? new Guid(value.OutputFilter) : default(Guid?),
                           LogicalInputChannelGuid = value.LogicalInputChannel != null ? new Guid(value.LogicalInputChannel) : default(Guid?),
                           Unit = new Guid(value.Unit)
                       };
            }
            catch (Exception ex)
            {
                // This wraps GUID parse errors, including those from the required Unit, BaseUuid
                // and CurrentUuid, and errors from the nested details translation.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementConfigType)}", ex);
            }
        }

        #endregion
    }
}
#pragma warning restore CS1591
