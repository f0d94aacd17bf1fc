/*
 * Maps an input configuration between the business entity and the service type, field by field.
 * Identifiers are Guid values in the business entity and strings in the service type. Optional
 * dates travel as a value plus a Specified flag, and the nested details object is translated
 * through the service. Both directions wrap any failure, such as a malformed identifier string, in
 * a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhInputConfigTranslator: EntityMapperTranslator<NhInputConfig, InputConfigType>
    {
        protected override InputConfigType BusinessToService(IEntityTranslatorService service, NhInputConfig value)
        {
            try
            {
            // Optional ids such as ChangeUser and SensorGuid become null when they are null and
            // their string form otherwise; BaseUuid and CurrentUuid are always converted. A null
            // ChangeDate produces ChangeDate = default(DateTime) with ChangeDateSpecified = false.
            // The flag, not the date, says whether a value exists. The details are requested as
            // InputConfigDetailsXmlType, the target type of the details translator in this folder.
            return new InputConfigType
            {
                Active = value.Active,
                BaseUuid = value.BaseUuid.ToString(),
                ChangeDate = value.ChangeDate.GetValueOrDefault(),
                ChangeDateSpecified = value.ChangeDate.HasValue,
                ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                Channel = value.ChannelGuid == null ? null : value.ChannelGuid.ToString(),
                CreateDate = value.CreateDate.GetValueOrDefault(),
                CreateDateSpecified = value.CreateDate.HasValue,
                CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                CurrentUuid = value.CurrentUuid.ToString(),
                InputConfigDetails = value.InputConfigDetails == null ? null : service.Translate<InputConfigDetailsXmlType>(value.InputConfigDetailsObject),
                IsConstantInput = value.IsConstantInput,
                ReadOnly = value.ReadOnly,
                SampleRate = (uint) value.SampleRate,
                Sensor = value.SensorGuid == null ? null : value.SensorGuid.ToString(),
                SignalUnit = value.UnitGuid == null ? null : value.UnitGuid.ToString()
            };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhInputConfig)), e);
            }
        }

        protected override NhInputConfig ServiceToBusiness(IEntityTranslatorService service, InputConfigType value)
        {
            try
            {
                // The reverse direction reads the Specified flags: when ChangeDateSpecified is
                // false, ChangeDate becomes null whatever the service date holds. new Guid throws
                // on a null BaseUuid or CurrentUuid and on any string that is not a GUID, and the
                // catch wraps that exception. SampleRate is cast from uint to int here and from
                // int to uint above. Without overflow checking, a negative rate such as -1 becomes
                // 4294967295 on the way out.
                return new NhInputConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified == false ? (Nullable<DateTime>) null : value.ChangeDate,
                    ChangeUser = value.ChangeUser == null ? (Nullable<Guid>) null : new Guid(value.ChangeUser),
                    ChannelGuid = value.Channel == null ? (Nullable<Guid>) null : new Guid(value.Channel),
                    CreateDate = value.CreateDateSpecified == false ? (Nullable<DateTime>) null : value.CreateDate,
                    CreateUser = value.CreateUser == null ? (Nullable<Guid>) null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    InputConfigDetailsObject = value.InputConfigDetails == null ? null : service.Translate<NhInputConfigDetails>(value.InputConfigDetails),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (int) value.SampleRate,
                    SensorGuid = value.Sensor == null ? (Nullable<Guid>) null : new Guid(value.Sensor),
                    UnitGuid = value.SignalUnit == null ? (Nullable<Guid>) null : new Guid(value.SignalUnit)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(InputConfigType)), e);
            }
        }
    }
}
