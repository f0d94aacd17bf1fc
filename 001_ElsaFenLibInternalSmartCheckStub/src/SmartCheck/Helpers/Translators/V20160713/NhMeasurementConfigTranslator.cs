/*
 * Maps a measurement configuration between NhMeasurementConfig and MeasurementConfigType in both
 * directions. Guid fields travel as strings. Nullable dates and Demodulation travel as a value
 * plus a Specified flag. The details object goes through the IEntityTranslatorService with the
 * same type pair that NhMeasurementConfigDetailsTranslator handles. Several business fields with a
 * Guid suffix map to shorter service names, so FilterConfigInputGuid pairs with InputFilter and
 * JobConfigGuid with JobConfig. Errors leave as a CommunicationTranslatorException that wraps the
 * original.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
    using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
    
    
    
    /// <summary>
    /// Holds no state, so every call depends only on its arguments.
    /// </summary>
    public class NhMeasurementConfigTranslator : EntityMapperTranslator<NhMeasurementConfig, MeasurementConfigType>
    {
        
        /// <summary>
        /// This is the outgoing direction. Optional ids such as ChangeUser or MeasuringPointGuid
        /// become null when unset and their string form otherwise. BaseUuid, CurrentUuid and Unit
        /// get no null check.
        /// </summary>
        protected override MeasurementConfigType BusinessToService(IEntityTranslatorService service, NhMeasurementConfig value)
        {
            try
            {
                // A null ChangeDate becomes the DateTime default with ChangeDateSpecified false,
                // so only the flag tells set from unset. MeasurementConfigDetailsObject reaches
                // the service without a null guard.
                return new MeasurementConfigType() {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = (value.ChangeUser == null ? null : value.ChangeUser.ToString()),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = (value.CreateUser == null ? null : value.CreateUser.ToString()),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Demodulation = value.Demodulation.GetValueOrDefault(),
                    DemodulationSpecified = value.Demodulation.HasValue,
                    InputFilter = (value.FilterConfigInputGuid == null ? null : value.FilterConfigInputGuid.ToString()),
                    JobConfig = (value.JobConfigGuid == null ? null : value.JobConfigGuid.ToString()),
                    MeasurementConfigDetails = service.Translate<MeasurementConfigDetailsXmlType>(value.MeasurementConfigDetailsObject),
                    MeasuringPoint = (value.MeasuringPointGuid == null ? null : value.MeasuringPointGuid.ToString()),
                    Name = value.Name,
                    OutputFilter = (value.FilterConfigOutputGuid == null ? null : value.FilterConfigOutputGuid.ToString()),
                    LogicalInputChannel = (value.LogicalInputChannelGuid == null ? null : value.LogicalInputChannelGuid.ToString()),
                    Unit = value.Unit.ToString(),
                };
            }
            catch (Exception e)
            {
                // The message names the business type. The incoming direction names the service
                // type instead.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementConfig)), e);
            }
        }
        
        /// <summary>
        /// BaseUuid, CurrentUuid and Unit are parsed without a
        /// null check, so a null or malformed string for any of them fails the whole translation.
        /// </summary>
        protected override NhMeasurementConfig ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigType value)
        {
            try
            {
                // Each optional id string is parsed into a Guid only when present. Each Specified
                // flag chooses between the value and null, so CreateDateSpecified false gives a
                // null CreateDate whatever CreateDate holds. Name passes through
                // OnTheFlyTranslator.CheckAndTranslate here, while the outgoing direction copies
                // it unchanged. Malformed Guid text throws into the catch.
                return new NhMeasurementConfig() {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = (value.ChangeDateSpecified == false 
                                ? (DateTime?)null
                                : value.ChangeDate),
                    ChangeUser = ((value.ChangeUser != null) 
                                ? (Guid?)new Guid(value.ChangeUser)
                                : (Guid?)null),
                    CreateDate = (value.CreateDateSpecified == false 
                                ? (DateTime?)null
                                : value.CreateDate),
                    CreateUser = ((value.CreateUser != null) 
                                ? (Guid?)new Guid(value.CreateUser)
                                : (Guid?)null),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Demodulation = (value.DemodulationSpecified == false 
                                ? (bool?)null
                                : value.Demodulation),
                    FilterConfigInputGuid = ((value.InputFilter != null) 
                                ? (Guid?)new Guid(value.InputFilter)
                                : (Guid?)null),
                    JobConfigGuid = ((value.JobConfig != null) 
                                ? (Guid?)new Guid(value.JobConfig)
                                : (Guid?)null),
                    MeasurementConfigDetailsObject = service.Translate<NhMeasurementConfigDetails>(value.MeasurementConfigDetails),
                    MeasuringPointGuid = ((value.MeasuringPoint != null) 
                                ? (Guid?)new Guid(value.MeasuringPoint)
                                : (Guid?)null),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    FilterConfigOutputGuid = ((value.OutputFilter != null) 
                                ? (Guid?)new Guid(value.OutputFilter)
                                : (Guid?)null),
                    LogicalInputChannelGuid = ((value.LogicalInputChannel != null) 
                                ? (Guid?)new Guid(value.LogicalInputChannel)
                                : (Guid?)null),
                    Unit = new Guid(value.Unit),
                };
            }
            catch (Exception e)
            {
                // Guid parse failures and nested translation errors surface here, with the
                // original as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementConfigType)), e);
            }
        }
    }
}
