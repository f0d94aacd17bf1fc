/*
 * Translates an input configuration record between two models. The business entity holds
 * identifiers as Guid and dates as nullable DateTime, while the service type holds identifiers as
 * strings and dates as a value plus a Specified flag. Nested details are delegated to the
 * translator service, and errors are wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhInputConfigTranslator : EntityMapperTranslator<NhInputConfig, InputConfigType>
    {
        protected override InputConfigType BusinessToService(IEntityTranslatorService service, NhInputConfig value)
        {
            try
            {
                // Optional Guids become null strings when absent. The Specified flags record
                // whether a date exists, so a null ChangeDate is sent as DateTime.MinValue with
                // ChangeDateSpecified false. SampleRate is cast to uint; in an unchecked context,
                // a negative rate such as -1 would become 4294967295.
                return new InputConfigType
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
                    SignalUnit = value.UnitGuid?.ToString()
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfig)}", e);
            }
        }

        protected override NhInputConfig ServiceToBusiness(IEntityTranslatorService service, InputConfigType value)
        {
            try
            {
                // new Guid(string) throws for a null or malformed BaseUuid or CurrentUuid, and for
                // any non-null optional identifier that is not a valid Guid; the catch reports all
                // of these as one translation error. A date whose Specified flag is false becomes
                // null whatever value it holds, and SampleRate is cast back to int.
                return new NhInputConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : (Guid?)null,
                    ChannelGuid = value.Channel != null ? new Guid?(new Guid(value.Channel)) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    InputConfigDetailsObject = value.InputConfigDetails == null ? null : service.Translate<NhInputConfigDetails>(value.InputConfigDetails),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (int)value.SampleRate,
                    SensorGuid = value.Sensor != null ? new Guid?(new Guid(value.Sensor)) : (Guid?)null,
                    UnitGuid = value.SignalUnit != null ? new Guid?(new Guid(value.SignalUnit)) : (Guid?)null
                };

            }
            catch (System.Exception e)
            {
                // The inner exception keeps the specific parse or cast failure.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigType)}", e);
            }
        }
    }
}
