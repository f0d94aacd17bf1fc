/*
 * Converts an input configuration, in both directions, between the business entity and its
 * SmartCheck V100 service type. Identifiers and optional references travel as strings, and
 * nullable dates are split into a value plus a Specified flag. The nested details object is handed
 * to the IEntityTranslatorService passed in, which converts it to the requested target type. Any
 * failure is rethrown as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhInputConfigTranslator : EntityMapperTranslator<NhInputConfig, InputConfigType>
    {
        /// <summary>
        /// Optional Guid references use ?.ToString(), so a null ChannelGuid, SensorGuid, UnitGuid
        /// or user stays null rather than becoming an empty string. The details are sent to the
        /// service only when InputConfigDetails is not null; otherwise the field is left null.
        /// </summary>
        protected override InputConfigType BusinessToService(IEntityTranslatorService service, NhInputConfig value)
        {
            try
            {
                // A missing date is sent as default(DateTime) with its Specified flag false. For
                // example, a null ChangeDate gives ChangeDate = DateTime.MinValue and
                // ChangeDateSpecified = false, and ServiceToBusiness turns that back into null.
                // SampleRate is cast to uint here and back to int on the way in, with no range
                // check in this method.
                var result = new InputConfigType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    Channel = value.ChannelGuid?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    InputConfigDetails = value.InputConfigDetails == null ? null : service.Translate<InputConfigDetailsXmlType>(value.InputConfigDetailsObject),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (uint)value.SampleRate,
                    Sensor = value.SensorGuid?.ToString(),
                    SignalUnit = value.UnitGuid?.ToString(),                    
                };
                
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfig)}", ex);
            }
        }

        protected override NhInputConfig ServiceToBusiness(IEntityTranslatorService service, InputConfigType value)
        {
            try
            {
                // Each optional string is tested for null before parsing, so only a present but
                // malformed value throws. BaseUuid and CurrentUuid are required, and a null there
                // throws ArgumentNullException. The dates are taken only when their Specified flag
                // is true, whatever the date field holds.
                var result = new NhInputConfig()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser == null ? null : new Guid?(new Guid(value.ChangeUser)),
                    ChannelGuid = value.Channel == null ? null : new Guid?(new Guid(value.Channel)),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser == null ? null : new Guid?(new Guid(value.CreateUser)),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    InputConfigDetailsObject = value.InputConfigDetails == null ? null : service.Translate<NhInputConfigDetails>(value.InputConfigDetails),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (int)value.SampleRate,
                    SensorGuid = value.Sensor == null ? null : new Guid?(new Guid(value.Sensor)),
                    UnitGuid = value.SignalUnit == null ? null : new Guid?(new Guid(value.SignalUnit)),
                };

                return result;
            }
            catch (Exception ex)
            {
                // Parse errors from any of the Guid fields and failures from the nested details
                // translation all end up here, inside a single exception type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigType)}", ex);
            }
        }
    }
}
