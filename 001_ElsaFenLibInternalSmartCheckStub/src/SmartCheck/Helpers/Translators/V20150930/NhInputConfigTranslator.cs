/*
 * Maps an input configuration between the NhInputConfig business entity and the V20150930
 * InputConfigType service type. Going out, GUIDs become strings, each nullable date is split into
 * a value plus a Specified flag, and the sample rate is cast from int to uint. Coming in, each
 * step is reversed and the strings are parsed back into GUIDs. The nested details object is handed
 * to the shared IEntityTranslatorService, so a translator for it must be registered there for
 * either direction to succeed. Every failure is rethrown as a CommunicationTranslatorException
 * naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    
    
    public class NhInputConfigTranslator : global::ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhInputConfig, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputConfigType>
    {
        
        /// <summary>
        /// Optional references such as ChangeUser, Channel, Sensor and SignalUnit map to null
        /// strings when absent, while BaseUuid and CurrentUuid are always written as GUID strings.
        /// </summary>
        protected override global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputConfigType BusinessToService(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhInputConfig value)
        {
            try
            {
                return new global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputConfigType
                {
                    // A missing date is sent as default(DateTime) with its Specified flag false,
                    // so the receiver can tell it apart from a real date. In an unchecked context
                    // a negative SampleRate wraps, for example -1 becomes 4294967295.
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = (value.ChangeDate ?? default(global::System.DateTime)),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = (value.ChangeUser==null)?null:value.ChangeUser.ToString(),
                    Channel = (value.ChannelGuid==null)?null:value.ChannelGuid.ToString(),
                    CreateDate = (value.CreateDate ?? default(global::System.DateTime)),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = (value.CreateUser==null)?null:value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    InputConfigDetails = (value.InputConfigDetails == null) ? null : service.Translate<global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputConfigDetailsXmlType>(value.InputConfigDetailsObject),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = ((uint)(value.SampleRate)),
                    Sensor = (value.SensorGuid==null)?null:value.SensorGuid.ToString(),
                    SignalUnit = (value.UnitGuid==null)?null:value.UnitGuid.ToString()
                };
            }
            catch (global::System.Exception exception)
            {
                // Wraps any mapping failure, including one from the nested details translation,
                // and keeps the original as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhInputConfig)), exception);
            }
        }
        
        /// <summary>
        /// Rebuilds the business entity. BaseUuid and CurrentUuid are required, so a null or
        /// malformed string in either makes new Guid throw and the whole translation fails.
        /// </summary>
        protected override global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhInputConfig ServiceToBusiness(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputConfigType value)
        {
            try
            {
                return new global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhInputConfig
                {
                    // A date is restored only when its Specified flag is set and is null
                    // otherwise. A SampleRate above int.MaxValue turns negative in an unchecked
                    // cast, for example 4294967295 becomes -1.
                    Active = value.Active,
                    BaseUuid = new global::System.Guid(value.BaseUuid),
                    ChangeDate = (value.ChangeDateSpecified ? new global::System.Nullable<System.DateTime>(value.ChangeDate) : default(global::System.Nullable<System.DateTime>)),
                    ChangeUser = (value.ChangeUser == null) ? null : new global::System.Nullable<System.Guid>(new global::System.Guid(value.ChangeUser)),
                    ChannelGuid = (value.Channel == null) ? null : new global::System.Nullable<System.Guid>(new global::System.Guid(value.Channel)),
                    CreateDate = (value.CreateDateSpecified ? new global::System.Nullable<System.DateTime>(value.CreateDate) : default(global::System.Nullable<System.DateTime>)),
                    CreateUser = (value.CreateUser == null) ? null : new global::System.Nullable<System.Guid>(new global::System.Guid(value.CreateUser)),
                    CurrentUuid = new global::System.Guid(value.CurrentUuid),
                    InputConfigDetailsObject = (value.InputConfigDetails == null) ? null : service.Translate<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputConfigDetails>(value.InputConfigDetails),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = ((int)(value.SampleRate)),
                    SensorGuid = (value.Sensor == null) ? null : new global::System.Nullable<System.Guid>(new global::System.Guid(value.Sensor)),
                    UnitGuid = (value.SignalUnit == null) ? null : new global::System.Nullable<System.Guid>(new global::System.Guid(value.SignalUnit))
                };
            }
            catch (global::System.Exception exception)
            {
                // Same wrapping as the outbound direction, but it names the service type as the
                // one that could not be translated.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.InputConfigType)), exception);
            }
        }
    }
}
