/*
 * Translates a module record between business and service forms. Identifiers that are Guids on the
 * business side travel as strings, and optional dates travel as a DateTime plus a Specified flag.
 * The nested module details are handed to the translator service only when present. Attached,
 * Name, Removable, IsNew and ReadOnly are copied as they are. Any failure, including an unparsable
 * Guid string, becomes a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhModuleTranslator :
        EntityMapperTranslator<NhModule, ModuleType>
    {
        protected override ModuleType BusinessToService(IEntityTranslatorService service, NhModule value)
        {
            try
            {
                
                // A null date becomes DateTime.MinValue with its Specified flag false, and null
                // user or device Guids become null strings through the ?. operator. CurrentUuid is
                // converted without a null check. ModuleDetails stays null when there is no
                // details object, so the service is not called.
                return new ModuleType
                {
                    Attached = value.Attached,
                    ChangeDate = value.ChangeDate ?? DateTime.MinValue,
                    ChangeDateSpecified = (value.ChangeDate != null),
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? DateTime.MinValue,
                    CreateDateSpecified = (value.CreateDate != null),
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    ModuleDetails = value.ModuleDetailsObject == null ? null : 
                            service.Translate<ModuleDetailsXmlType>(value.ModuleDetailsObject),
                    Name = value.Name,
                    Removable = value.Removable,
                    IsNew = value.IsNew,
                    ReadOnly = value.ReadOnly
                }; 
                    
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhModule)}", ex);
            }
        }

        protected override NhModule ServiceToBusiness(IEntityTranslatorService service, ModuleType value)
        {
            // The Specified flags alone decide whether dates come back. A service object with
            // ChangeDate set but ChangeDateSpecified false therefore yields a null ChangeDate.
            try
            {
                // ChangeUser, CreateUser and Device may be null, but CurrentUuid is required:
                // a null or malformed string there throws and the whole module fails to translate.
                return new NhModule
                {
                    Attached = value.Attached,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?)null,
                    ModuleDetailsObject = value.ModuleDetails == null? null :
                            service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhModuleDetails>(value.ModuleDetails),
                    Name = value.Name,
                    Removable = value.Removable,
                    IsNew = value.IsNew,
                    ReadOnly = value.ReadOnly
                };

            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ModuleType)}", ex);
            }
        }
    }
}
