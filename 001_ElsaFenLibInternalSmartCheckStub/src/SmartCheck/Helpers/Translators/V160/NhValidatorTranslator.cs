/*
 * Maps the NhValidator business entity to the ValidatorType service binding and back. Identifiers
 * travel as strings and nullable dates as a value plus a Specified flag. The nested validator
 * details are the only member translated through the service: ValidatorDetailsObject goes to
 * ValidatorDetailsXmlType, and the reverse comes back as NhValidatorDetails. Any exception in
 * either direction, including one from that nested call, is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///Translator to translate from new entity to service entity and vice versa
    /// </summary>
    public class NhValidatorTranslator : EntityMapperTranslator<NhValidator, ValidatorType>
    {
        /// <summary>
        ///Translate from new business entity to binding entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">New business entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>Binding entity</returns>
        protected override ValidatorType BusinessToService(IEntityTranslatorService service, NhValidator value)
        {
            // The nested details translation runs inside this try, so a
            // CommunicationTranslatorException it raises is wrapped again, this time with
            // NhValidator in the message.
            try
            {
                // BaseUuid and CurrentUuid are converted with ToString directly. ChangeUser,
                // CreateUser and MeasurementConfigGuid use ?. so that an absent value becomes a
                // null string. A null date is sent as default(DateTime) with its Specified flag
                // false; for example, ChangeDate null gives ChangeDate 0001-01-01 and
                // ChangeDateSpecified false. Active and Name are copied unchanged.
                return new ValidatorType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    ValidatorDetails = service.Translate<ValidatorDetailsXmlType>(value.ValidatorDetailsObject)
                };
            }
            catch (Exception ex)
            {
                // The inner exception keeps the cause; the message names the NhValidator type.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhValidator)), ex);
            }
        }

        /// <summary>
        ///Translate from binding entity to new business entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">Binding entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>New business entity</returns>
        protected override NhValidator ServiceToBusiness(IEntityTranslatorService service, ValidatorType value)
        {
            // A null MeasurementConfig is read back as a null MeasurementConfigGuid.
            try
            {
                // BaseUuid and CurrentUuid are parsed with new Guid, so a null or malformed string
                // throws and ends in the catch below. Dates are read only when Specified is true;
                // for example, CreateDateSpecified false gives CreateDate null even if the
                // CreateDate field holds a value. The nested details are requested with their full
                // type name through the service.
                return new NhValidator
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig == null ? (Guid?)null : new Guid(value.MeasurementConfig),
                    Name = value.Name,
                    ValidatorDetailsObject = service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhValidatorDetails>(value.ValidatorDetails)
                };
            }
            catch (Exception ex)
            {
                // Same wrapping as in the other direction, with ValidatorType named in the
                // message.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(ValidatorType)), ex);
            }
        }
    }
}
