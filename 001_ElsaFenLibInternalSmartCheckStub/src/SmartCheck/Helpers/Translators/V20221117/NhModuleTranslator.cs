/*
 * Translates a module record between its business and service forms. Guids become strings and
 * back, nullable dates become a date plus a Specified flag, and nested module details are handed
 * to service.Translate only when present. Any failure, such as a malformed Guid string, is wrapped
 * in a CommunicationTranslatorException that names the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhModuleTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhModule, ModuleType>
    {
        protected override ModuleType BusinessToService(IEntityTranslatorService service, NhModule value)
        {
            try
            {  
                // A null ChangeDate or CreateDate is sent as default(DateTime), that is
                // DateTime.MinValue, with its Specified flag false. Null user and device Guids
                // become null strings rather than text. CurrentUuid is not nullable and is always
                // written, and DeviceGuid travels in the member named Device.
                return new ModuleType()
                {
                    Attached = value.Attached,
                    ChangeDate = value.ChangeDate??default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate??default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    ModuleDetails = value.ModuleDetailsObject==null?null:service.Translate<ModuleDetailsXmlType>(value.ModuleDetailsObject),
                    Name = value.Name,
                    Removable = value.Removable,
                    IsNew = value.IsNew,
                    ReadOnly=value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhModule)}", ex);
            }
        }

        protected override NhModule ServiceToBusiness(IEntityTranslatorService service, ModuleType value)
        {
            try
            {
                // Optional Guid strings are parsed only when non-null, but CurrentUuid is parsed
                // unconditionally. A missing or malformed CurrentUuid, like any malformed user or
                // device string, throws inside new Guid and fails the whole translation. Dates
                // whose Specified flag is false come back null, whatever the date field holds.
                return new NhModule()
                {
                    Attached = value.Attached,
                    ChangeDate = value.ChangeDateSpecified?value.ChangeDate:(DateTime?)null,                    
                    ChangeUser = (value.ChangeUser!=null)?new Guid(value.ChangeUser):(Guid?)null,
                    CreateDate = value.CreateDateSpecified?value.CreateDate:(DateTime?)null,
                    CreateUser = (value.CreateUser!=null)?new Guid(value.CreateUser):(Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?)null,
                    ModuleDetailsObject = value.ModuleDetails==null?null:service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhModuleDetails>(value.ModuleDetails),
                    Name = value.Name,
                    Removable = value.Removable,
                    IsNew = value.IsNew,
                    ReadOnly=value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ModuleType)}", ex);
            }
        }
    }
}
