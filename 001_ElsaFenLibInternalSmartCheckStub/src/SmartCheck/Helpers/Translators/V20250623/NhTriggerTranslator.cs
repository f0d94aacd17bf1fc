/*
 * Converts a trigger between the business entity NhTrigger and the service type TriggerType, one
 * method per direction, both overriding hooks of EntityMapperTranslator. Guids travel as strings,
 * and nullable dates travel as a value plus a Specified flag. The nested trigger details are
 * handed back to the IEntityTranslatorService passed in, so their mapping is done elsewhere. Any
 * exception in either direction is rethrown as a CommunicationTranslatorException that names the
 * source type and keeps the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhTriggerTranslator : EntityMapperTranslator<NhTrigger, TriggerType>
    {
        protected override TriggerType BusinessToService(IEntityTranslatorService service, NhTrigger value)
        {
            try
            {
                // A null ChangeDate is sent as DateTime.MinValue with ChangeDateSpecified false,
                // and CreateDate works the same way. The reverse method reads only the flag, so
                // the MinValue placeholder never comes back as a real date. The users and
                // MeasurementConfigGuid use ?. so that null stays null, while BaseUuid and
                // CurrentUuid always produce a string.
                return new TriggerType
                {
                    Active = value.Active, BaseUuid = value.BaseUuid.ToString(), ChangeDate = value.ChangeDate ?? DateTime.MinValue, ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(), CreateDate = value.CreateDate ?? DateTime.MinValue, CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(), CurrentUuid = value.CurrentUuid.ToString(), MeasurementConfig = value.MeasurementConfigGuid?.ToString(), Name = value.Name,
                    TriggerDetails = service.Translate<TriggerDetailsXmlType>(value.TriggerDetailsObject)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrigger)}", ex);
            }
        }

        /// <summary>
        /// This is the inverse of BusinessToService. A Guid written with the default ToString
        /// format parses back with new Guid, so values that are set survive a round trip unchanged.
        /// </summary>
        protected override NhTrigger ServiceToBusiness(IEntityTranslatorService service, TriggerType value)
        {
            try
            {
                // Optional dates come back only when their Specified flag is set. Users
                // and MeasurementConfig are parsed only when present. BaseUuid and CurrentUuid are parsed
                // unconditionally, so a null or malformed value fails the whole conversion.
                return new NhTrigger
                {
                    Active = value.Active, BaseUuid = new Guid(value.BaseUuid), ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null, ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null, CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null, CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? new Guid(value.MeasurementConfig) : (Guid?)null, Name = value.Name, TriggerDetailsObject = service.Translate<NhTriggerDetails>(value.TriggerDetails)
                };
            }
            catch (Exception ex)
            {
                // Reached, for example, when new Guid gets a malformed string and throws
                // FormatException. The caller sees only this wrapper, with the parse error as its
                // inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerType)}", ex);
            }
        }
    }
}
