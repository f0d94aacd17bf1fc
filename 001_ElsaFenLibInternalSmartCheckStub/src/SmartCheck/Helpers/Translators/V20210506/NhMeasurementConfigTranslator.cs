/*
 * Converts a measurement configuration between the business entity NhMeasurementConfig and the
 * service type MeasurementConfigType, as overrides on EntityMapperTranslator. Identifiers are
 * Guids on the business side and strings on the service side. BaseUuid, CurrentUuid and Unit are
 * converted without a null check, while optional references become null strings when absent and
 * null Guids when their string is null. Nullable dates and the Demodulation flag use a value plus
 * a Specified flag. The nested details object is handed to the IEntityTranslatorService, using the
 * same pair of types as the details translator in this namespace. Any failure is rethrown as a
 * CommunicationTranslatorException with the cause as inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    using System;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    
    
    /// <summary>
    ///This class provides a translators for: 
    ///
    ///From <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasurementConfig"/> to <see 
    ///cref="MeasurementConfigType"/> for service "LibInternal.SmartCheckStub".
    ///
    ///To <see cref="MeasurementConfigType"/> from <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasurementConfig"/> in 
    ///"LibInternal.NhBusinessEntities".
    ///</summary>
    public class NhMeasurementConfigTranslator : EntityMapperTranslator<NhMeasurementConfig, MeasurementConfigType> {
        
        /// <summary>
        ///Translation method from <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasurementConfig"/> to <see 
        ///cref="MeasurementConfigType"/>.
        ///</summary>
        /// <param name="value">The <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasurementConfig"/> object that shall be 
        ///converted.</param>
        /// <param name="service">An interface that provide translation services which can be used by the translator 
        ///itself.</param>
        /// <returns>The converted <see cref="MeasurementConfigType"/> object.</returns>
        protected override MeasurementConfigType BusinessToService(IEntityTranslatorService service, NhMeasurementConfig value) {
            // All fields are set in one object initializer, so the first failing conversion aborts
            // the whole result and the catch wraps it; a null value fails here the same way.
            try {
                // Each optional Guid reference maps null to a null string and otherwise to
                // Guid.ToString in its default hyphenated form. ChangeDate and CreateDate, when
                // null, give the DateTime default with their Specified flag false.
                // MeasurementConfigDetails is translated with no null check, so what a null
                // details object yields is up to the service. Name is copied unchanged.
                return new MeasurementConfigType() 
                        {
                            Active = value.Active,
                            BaseUuid = value.BaseUuid.ToString(),
                            ChangeDate = value.ChangeDate.GetValueOrDefault(),
                            ChangeDateSpecified = value.ChangeDate.HasValue,
                            ChangeUser = (value.ChangeUser == default) ? null : value.ChangeUser.ToString(),
                            CreateDate = value.CreateDate.GetValueOrDefault(),
                            CreateDateSpecified = value.CreateDate.HasValue,
                            CreateUser = (value.CreateUser == default) ? null : value.CreateUser.ToString(),
                            CurrentUuid = value.CurrentUuid.ToString(),
                            Demodulation = value.Demodulation.GetValueOrDefault(),
                            DemodulationSpecified = value.Demodulation.HasValue,
                            InputFilter = (value.FilterConfigInputGuid == default) ? null : value.FilterConfigInputGuid.ToString(),
                            JobConfig = (value.JobConfigGuid == default) ? null : value.JobConfigGuid.ToString(),
                            MeasurementConfigDetails = service.Translate<MeasurementConfigDetailsXmlType>(value.MeasurementConfigDetailsObject),
                            MeasuringPoint = (value.MeasuringPointGuid == default) ? null : value.MeasuringPointGuid.ToString(),
                            Name = value.Name,
                            OutputFilter = (value.FilterConfigOutputGuid == default) ? null : value.FilterConfigOutputGuid.ToString(),
                            LogicalInputChannel = (value.LogicalInputChannelGuid == default) ? null : value.LogicalInputChannelGuid.ToString(),
                            Unit = value.Unit.ToString(),
                        };
            }
            catch (Exception e) {
                // Wraps any failure and keeps it as the inner exception; the message names
                // NhMeasurementConfig.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementConfig)), e);
            }
        }
        
        /// <summary>
        ///Translation method from <see cref="MeasurementConfigType"/> to <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasurementConfig"/>.
        ///</summary>
        /// <param name="value">The <see cref="MeasurementConfigType"/> object that shall be converted.</param>
        /// <param name="service">An interface that provide translation services which can be used by the translator 
        ///itself.</param>
        /// <returns>The converted <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasurementConfig"/> object.</returns>
        protected override NhMeasurementConfig ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigType value) {
            // Each string identifier is parsed with the Guid(string) constructor, which throws on
            // text that is not a Guid. BaseUuid, CurrentUuid and Unit are parsed without a null
            // check, so a null there throws ArgumentNullException. The catch turns either case
            // into a CommunicationTranslatorException.
            try {
                // Only a null string counts as an absent optional reference; any other string is
                // parsed and must be a valid Guid. Dates and Demodulation become null when their
                // Specified flag is false. Unlike the other direction, Name is passed through
                // OnTheFlyTranslator.CheckAndTranslate instead of being copied.
                return new NhMeasurementConfig() 
                        {
                            Active = value.Active,
                            BaseUuid = new System.Guid(value.BaseUuid),
                            ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(Nullable<System.DateTime>),
                            ChangeUser = (value.ChangeUser != default) ? new System.Guid(value.ChangeUser) : default(Nullable<System.Guid>),
                            CreateDate = value.CreateDateSpecified ? value.CreateDate : default(Nullable<System.DateTime>),
                            CreateUser = (value.CreateUser != default) ? new System.Guid(value.CreateUser) : default(Nullable<System.Guid>),
                            CurrentUuid = new System.Guid(value.CurrentUuid),
                            Demodulation = value.DemodulationSpecified ? value.Demodulation : default(Nullable<bool>),
                            FilterConfigInputGuid = (value.InputFilter != default) ? new System.Guid(value.InputFilter) : default(Nullable<System.Guid>),
                            JobConfigGuid = (value.JobConfig != default) ? new System.Guid(value.JobConfig) : default(Nullable<System.Guid>),
                            MeasurementConfigDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhMeasurementConfigDetails>(value.MeasurementConfigDetails),
                            MeasuringPointGuid = (value.MeasuringPoint != default) ? new System.Guid(value.MeasuringPoint) : default(Nullable<System.Guid>),
                            Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                            FilterConfigOutputGuid = (value.OutputFilter != default) ? new System.Guid(value.OutputFilter) : default(Nullable<System.Guid>),
                            LogicalInputChannelGuid = (value.LogicalInputChannel != default) ? new System.Guid(value.LogicalInputChannel) : default(Nullable<System.Guid>),
                            Unit = new System.Guid(value.Unit),
                        };
            }
            catch (Exception e) {
                // The message names MeasurementConfigType, the type being translated from, so
                // errors from the two directions can be told apart.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementConfigType)), e);
            }
        }
    }
}
