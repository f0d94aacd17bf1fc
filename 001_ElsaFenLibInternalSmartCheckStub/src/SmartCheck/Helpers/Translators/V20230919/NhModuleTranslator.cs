/*
 * Translates a module record between the business NhModule and the service ModuleType. Optional
 * dates become a DateTime plus a Specified flag. Optional Guids (change user, create user and
 * device) become strings that are null when absent, and the required CurrentUuid is always written
 * as text. Nested module details go through the service only when present, so a module without
 * details round-trips with null details. Flags and Name are copied as is, and any failure is
 * rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhModuleTranslator : EntityMapperTranslator<NhModule, ModuleType>
    {
        protected override ModuleType BusinessToService(IEntityTranslatorService service, NhModule value)
        {
            try
            {
                // A missing ChangeDate or CreateDate is sent as default(DateTime), which is
                // DateTime.MinValue, with its Specified flag false. The null-conditional ToString
                // leaves ChangeUser, CreateUser and Device null rather than empty when the Guid is
                // absent.
                return new ModuleType
                {
                    Attached = value.Attached,
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    ModuleDetails = value.ModuleDetailsObject == null ? null : service.Translate<ModuleDetailsXmlType>(value.ModuleDetailsObject),
                    Name = value.Name,
                    Removable = value.Removable,
                    IsNew = value.IsNew,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhModule)}", ex);
            }
        }

        /// <summary>
        /// Users and Device are optional and parsed only when not null, but CurrentUuid is
        /// required: a null or malformed string throws and is wrapped below.
        /// </summary>
        protected override NhModule ServiceToBusiness(IEntityTranslatorService service, ModuleType value)
        {
            try
            {
                return new NhModule
                {
                    Attached = value.Attached,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?)null,
                    ModuleDetailsObject = value.ModuleDetails == null ? null : service.Translate<NhModuleDetails>(value.ModuleDetails),
                    Name = value.Name,
                    Removable = value.Removable,
                    IsNew = value.IsNew,
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ModuleType)}", ex);
            }
        }
    }
}
