/*
 * Converts a full input configuration between the business NhInputConfig and the SmartCheck XML
 * InputConfigType. Identifiers that the business side holds as Guid values travel as strings in
 * XML, and nullable dates are split into a value plus a Specified flag. The sample rate is cast
 * between int and UInt32, and the nested details object is delegated to the translator service.
 * Any error, such as a malformed Guid string, is rethrown as a CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using SmartCheckXml = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using NhBusiness = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhInputConfigTranslator : EntityMapperTranslator<NhBusiness.NhInputConfig, SmartCheckXml.InputConfigType>
    {
        protected override SmartCheckXml.InputConfigType BusinessToService(IEntityTranslatorService service, NhBusiness.NhInputConfig value)
        {
            try
            {
                // Each nullable date becomes GetValueOrDefault, which is DateTime.MinValue when
                // absent, plus a Specified flag from HasValue, so the reverse direction can tell a
                // missing date from a real one. Null Guid references stay null; present ones use
                // Guid.ToString, the hyphenated 36-character form.
                SmartCheckXml.InputConfigType outputValue = new SmartCheckXml.InputConfigType()
                {
                    Active = value.Active,
                    BaseUuid = ((NhBusiness.Base.NhBaseUuidEntity)value).BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = (value.ChangeUser == null) ? null : value.ChangeUser.ToString(),
                    Channel = (value.ChannelGuid == null) ? null : value.ChannelGuid.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = (value.CreateUser == null) ? null : value.CreateUser.ToString(),
                    CurrentUuid = ((NhBusiness.Base.NhCurrentUuidEntity)value).CurrentUuid.ToString(),
                    InputConfigDetails = (value.InputConfigDetails == null) ? null : service.Translate<SmartCheckXml.InputConfigDetailsXmlType>(value.InputConfigDetailsObject),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (UInt32)value.SampleRate,
                    Sensor = (value.SensorGuid == null) ? null : value.SensorGuid.ToString(),
                    SignalUnit = (value.UnitGuid == null) ? null : value.UnitGuid.ToString()
                };

                return outputValue;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusiness.NhInputConfig)), e);
            }
        }

        protected override NhBusiness.NhInputConfig ServiceToBusiness(IEntityTranslatorService service, SmartCheckXml.InputConfigType value)
        {
            try
            {
                // Guid strings are parsed with new Guid, which throws FormatException on malformed
                // text. SampleRate is cast back to int; in an unchecked context 4294967295 becomes
                // -1, the reverse of how -1 left as a UInt32. BaseUuid and CurrentUuid are set
                // after the initializer through the base entity views and, unlike the optional
                // references, are always parsed, so a null string raises ArgumentNullException.
                // The catch wraps each of these.
                NhBusiness.NhInputConfig outputValue = new NhBusiness.NhInputConfig()
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = (value.ChangeUser != null) ? (Guid?)new Guid(value.ChangeUser) : null,
                    ChannelGuid = (value.Channel != null) ? (Guid?)new Guid(value.Channel) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = (value.CreateUser != null) ? (Guid?)new Guid(value.CreateUser) : null,
                    InputConfigDetailsObject = (value.InputConfigDetails == null) ? null : service.Translate<NhBusiness.Details.InOutput.NhInputConfigDetails>(value.InputConfigDetails),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (int)value.SampleRate,
                    SensorGuid = (value.Sensor != null) ? (Guid?)new Guid(value.Sensor) : null,
                    UnitGuid = (value.SignalUnit != null) ? (Guid?)new Guid(value.SignalUnit) : null
                };
                ((NhBusiness.Base.NhBaseUuidEntity)outputValue).BaseUuid = new Guid(value.BaseUuid);
                ((NhBusiness.Base.NhCurrentUuidEntity)outputValue).CurrentUuid = new Guid(value.CurrentUuid);

                return outputValue;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckXml.InputConfigType)), e);
            }
        }
    }
}
