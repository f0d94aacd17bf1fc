/*
 * Maps an external output record between the business entity and the versioned XML service type,
 * field by field in both directions. Guids travel as strings, and nullable dates travel as a value
 * plus a Specified flag. The nested details object is passed to the translator service as a
 * separate translation, for the same type pair that NhExternalOutputDetailsTranslator maps.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhExternalOutputTranslator : EntityMapperTranslator<NhExternalOutput, ExternalOutputType>
    {
        protected override ExternalOutputType BusinessToService(
          IEntityTranslatorService service,
          NhExternalOutput value)
        {
            try
            {
                // A null ChangeDate is written as default(DateTime) with ChangeDateSpecified
                // false, so XML serialization's Specified convention omits it; CreateDate works
                // the same way. ChangeUser, CreateUser, ExternalDevice and the two config Guids
                // become null strings when they have no value, and otherwise their 36-character
                // hyphenated Guid text. A null details object stays null without calling the
                // service.
                return new ExternalOutputType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = (string)value.ChangeUser?.ToString(),
                    CharacteristicValueConfig = (string)(value.CharacteristicValueConfigGuid.HasValue ? value.CharacteristicValueConfigGuid.ToString() : (object)null),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = (string)value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalDevice = (string)value.ExternalDeviceGuid?.ToString(),
                    ExternalOutputDetails = (object)value.ExternalOutputDetailsObject == null ? (ExternalOutputDetailsXmlType)null : service.Translate<ExternalOutputDetailsXmlType>(value.ExternalOutputDetailsObject),
                    MeasurementConfig = (string)(value.MeasurementConfigGuid.HasValue ? value.MeasurementConfigGuid.GetValueOrDefault().ToString() : (object)null),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                // Any failure, including one from the nested details translation, is rewrapped
                // with NhExternalOutput named in the message.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalOutput)), ex);
            }
        }

        /// <summary>
        /// Every Guid string except the two optional configs, the users and the external device
        /// must parse; a null or malformed string throws and is wrapped as a translation error.
        /// </summary>
        protected override NhExternalOutput ServiceToBusiness(
          IEntityTranslatorService service,
          ExternalOutputType value)
        {
            try
            {
                // Dates come back as null whenever their Specified flag is false, whatever the
                // date field holds. For example, ChangeDateSpecified false with any ChangeDate
                // gives a null ChangeDate. Active and Name are copied as they are. A non-null
                // details element goes through the service, so an unrecognized or null details
                // item makes this whole record fail.
                return new NhExternalOutput()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?(),
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? new Guid?(new Guid(value.CharacteristicValueConfig)) : new Guid?(),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?(),
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalDeviceGuid = value.ExternalDevice != null ? new Guid?(new Guid(value.ExternalDevice)) : null,
                    ExternalOutputDetailsObject = value.ExternalOutputDetails == null ? (NhExternalOutputDetails)null : service.Translate<NhExternalOutputDetails>(value.ExternalOutputDetails),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? new Guid?(new Guid(value.MeasurementConfig)) : new Guid?(),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                // The wrapped message names the XML type, which tells failures in this direction
                // apart from those raised in BusinessToService.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalOutputType)), ex);
            }
        }
    }
}
