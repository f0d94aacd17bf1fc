/*
 * Converts an input configuration between the business entity, which holds Guid and nullable
 * DateTime values, and the SmartCheck V20200825 service type, which carries ids as strings and
 * dates with separate Specified flags. Outgoing ids are written with ToString and incoming ones
 * are parsed with new Guid, with missing optional values staying null in both directions. The
 * nested details object is delegated to the translation service, and any error is wrapped in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhInputConfigTranslator : EntityMapperTranslator<NhInputConfig, InputConfigType>
    {
        protected override InputConfigType BusinessToService(IEntityTranslatorService service, NhInputConfig value)
        {
            try
            {
                // Each nullable date becomes a plain value plus a Specified flag. For example, a
                // null ChangeDate is written as DateTime.MinValue with ChangeDateSpecified false,
                // and ServiceToBusiness turns that pair back into null. Optional ids are checked
                // for null first so a missing id stays a null string rather than being converted.
                // SampleRate is cast to uint here and back to int on the way in, so values outside
                // the range both types share either wrap or throw, depending on overflow checking.
                var result = new InputConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    Channel = value.ChannelGuid == null ? null : value.ChannelGuid.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    InputConfigDetails = value.InputConfigDetails == null ? null : service.Translate<InputConfigDetailsXmlType>(value.InputConfigDetailsObject),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (uint)value.SampleRate,
                    Sensor = value.SensorGuid == null ? null : value.SensorGuid.ToString(),
                    SignalUnit = value.UnitGuid == null ? null : value.UnitGuid.ToString()
                };

                return result;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfig)}", ex);
            }
        }

        protected override NhInputConfig ServiceToBusiness(IEntityTranslatorService service, InputConfigType value)
        {
            try
            {
                // new Guid throws on a missing BaseUuid or CurrentUuid and on any malformed id
                // string, and the catch below turns that into a CommunicationTranslatorException.
                // Dates are read only when their Specified flag is set, so ChangeDateSpecified
                // false yields null whatever ChangeDate holds.
                var result = new NhInputConfig
                {
                    Active = value.Active,
                    BaseUuid = new System.Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (System.DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new System.Guid(value.ChangeUser) : (System.Guid?)null,
                    ChannelGuid = value.Channel != null ? new System.Guid(value.Channel) : (System.Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (System.DateTime?)null,
                    CreateUser = value.CreateUser != null ? new System.Guid(value.CreateUser) : (System.Guid?)null,
                    CurrentUuid = new System.Guid(value.CurrentUuid),
                    InputConfigDetailsObject = value.InputConfigDetails == null ? null : service.Translate<NhInputConfigDetails>(value.InputConfigDetails),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (int)value.SampleRate,
                    SensorGuid = value.Sensor != null ? new System.Guid(value.Sensor) : (System.Guid?)null,
                    UnitGuid = value.SignalUnit != null ? new System.Guid(value.SignalUnit) : (System.Guid?)null
                };

                return result;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigType)}", ex);
            }
        }
    }
}
