/*
 * Converts a module record between NhModule and ModuleType. The business side holds identifiers as
 * Guid and dates as nullable DateTime, while the service side uses strings and
 * value-plus-Specified pairs, so each direction converts between these formats. The nested module
 * details go through the translator service only when present. Any parsing or nested failure is
 * rethrown as CommunicationTranslatorException, with the source type in the message.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhModuleTranslator :
        EntityMapperTranslator<NhModule, ModuleType>
    {
        protected override ModuleType BusinessToService(IEntityTranslatorService service,
            NhModule value)
        {
            try
            {
                // A null date is sent as default(DateTime), which is DateTime.MinValue, with its
                // Specified flag set to false. Guids are sent as their ToString text, the
                // 36-character hyphenated form, and a null user or device id stays null.
                return new ModuleType()
                {
                    Attached = value.Attached,

                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,

                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),

                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,

                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),

                    CurrentUuid = value.CurrentUuid.ToString(),

                    Device = value.DeviceGuid?.ToString(),

                    ModuleDetails = value.ModuleDetailsObject == null ?
                            null : service.Translate<ModuleDetailsXmlType>(value.ModuleDetailsObject),

                    Name = value.Name,

                    Removable = value.Removable,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (NhModule)), e);
            }
        }

        protected override NhModule ServiceToBusiness(IEntityTranslatorService service, ModuleType value)
        {
            try
            {
                // new Guid throws FormatException for text that is not a valid Guid, and
                // ArgumentNullException when CurrentUuid is null; both are caught and wrapped
                // below. A date whose Specified flag is false becomes null. A null ChangeUser,
                // CreateUser, Device or ModuleDetails stays null and is not parsed or translated.
                return new NhModule()
                {
                    Attached = value.Attached,

                    ChangeDate = value.ChangeDateSpecified ?
                        (DateTime?) value.ChangeDate : null,

                    ChangeUser = value.ChangeUser == null ? null : (Guid?) new Guid(value.ChangeUser),
                        
                    CreateDate = value.CreateDateSpecified ?
                        (DateTime?) value.CreateDate : null,

                    CreateUser = value.CreateUser == null ? null : (Guid?) new Guid(value.CreateUser),

                    CurrentUuid = new Guid(value.CurrentUuid),

                    DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?)null,

                    ModuleDetailsObject = value.ModuleDetails == null ? null :
                            service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhModuleDetails>(value.ModuleDetails),

                    Name = value.Name,

                    Removable = value.Removable
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (ModuleType)), e);
            }
        }
    }
}
