/*
 * Converts an input configuration between two shapes. The business entity uses Guid and nullable
 * values. The service type carries identifiers as strings and optional dates as a value plus a
 * Specified flag. Going out, each Guid is written with ToString and each absent nullable Guid
 * becomes null. Coming in, each string is parsed with new Guid, and an absent optional one yields
 * null. The nested details object is converted through the translator service. Any failure, such
 * as a malformed identifier, is wrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Translator for type ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhInputConfig and 
    /// ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.InputConfigType
    /// </summary> 
    public class NhInputConfigTranslator : EntityMapperTranslator<NhInputConfig, InputConfigType>
    {
        /// <summary>
        /// Translator business to service entity
        /// </summary>
        protected override InputConfigType BusinessToService(IEntityTranslatorService service, NhInputConfig value)
        {
            try
            {
                return new InputConfigType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : ((Guid)value.ChangeUser).ToString(),
                    Channel = value.ChannelGuid == null ? null : ((Guid)value.ChannelGuid).ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : ((Guid)value.CreateUser).ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    InputConfigDetails = value.InputConfigDetails == null ? null : service.Translate<InputConfigDetailsXmlType>(value.InputConfigDetailsObject),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (uint)value.SampleRate,
                    Sensor = value.SensorGuid == null ? null : ((Guid)value.SensorGuid).ToString(),
                    SignalUnit = value.UnitGuid == null ? null : ((Guid)value.UnitGuid).ToString(),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfig)}", e);
            }
        }

        /// <summary>
        /// Translator service to business entity
        /// </summary>
        protected override NhInputConfig ServiceToBusiness(IEntityTranslatorService service, InputConfigType value) 
        {
            try
            {
                return new NhInputConfig()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    ChannelGuid = value.Channel != null ? new Guid(value.Channel) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    InputConfigDetailsObject = value.InputConfigDetails == null ? null : service.Translate<NhInputConfigDetails>(value.InputConfigDetails),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (int)value.SampleRate,
                    SensorGuid = value.Sensor != null ? new Guid(value.Sensor) : (Guid?)null,
                    UnitGuid = value.SignalUnit != null ? new Guid(value.SignalUnit) : (Guid?)null,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigType)}", e);
            }
        }
    }
}
