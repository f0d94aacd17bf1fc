/*
 * Translates a module record between the business entity and the service ModuleType. Nullable
 * dates travel as a value plus a Specified flag, and nullable user and device ids travel as Guid
 * strings. The module details are handed to the translator service only when present. CurrentUuid
 * is read and written through the NhCurrentUuidEntity view of the module. Any failure is wrapped
 * in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhModuleTranslator : EntityMapperTranslator<NhModule, ModuleType>
    {
        protected override ModuleType BusinessToService(IEntityTranslatorService service, NhModule value)
        {
            try
            {
                // A missing ChangeDate or CreateDate is sent as new DateTime(), which equals
                // DateTime.MinValue, with its Specified flag false. A missing user id or device id
                // becomes a null string. A null ModuleDetailsObject is sent as null and is not
                // passed to the service.
                return new ModuleType
                {
                    Attached = value.Attached,
                    ChangeDate = value.ChangeDate ?? new DateTime(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = (value.ChangeUser.HasValue) ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate ?? new DateTime(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = (value.CreateUser.HasValue) ? value.CreateUser.ToString() : null,
                    CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    ModuleDetails = ((value.ModuleDetailsObject == null) ? null : service.Translate<ModuleDetailsXmlType>(value.ModuleDetailsObject)),
                    Name = value.Name,
                    Removable = value.Removable,
                    IsNew = value.IsNew,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                // Errors from the CurrentUuid cast, the Guid formatting or the nested details
                // translation all end up here, wrapped under the NhModule type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModule)), ex);
            }
        }

        /// <summary>
        /// CurrentUuid is required: null or malformed strings make new Guid throw. Device and user
        /// ids are parsed only when they are non-null.
        /// </summary>
        protected override NhModule ServiceToBusiness(IEntityTranslatorService service, ModuleType value)
        {
            try
            {
                // Each date is taken only when its Specified flag is set, so the MinValue sent for
                // a missing date comes back as null. After this initializer, CurrentUuid is set
                // through the NhCurrentUuidEntity cast, the same view BusinessToService reads it
                // from. That parse runs last, so a bad CurrentUuid fails the translation even when
                // every other field parsed.
                var returnValue = new NhModule
                {
                    Attached = value.Attached,
                    ChangeDate = (value.ChangeDateSpecified) ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = (value.ChangeUser != null) ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = (value.CreateDateSpecified) ? value.CreateDate : (DateTime?)null,
                    CreateUser = (value.CreateUser != null) ? new Guid(value.CreateUser) : (Guid?)null,
                    DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?)null,
                    ModuleDetailsObject = ((value.ModuleDetails == null) ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhModuleDetails>(value.ModuleDetails)),
                    Name = value.Name,
                    Removable = value.Removable,
                    IsNew = value.IsNew,
                    ReadOnly = value.ReadOnly
                };
                ((NhCurrentUuidEntity)returnValue).CurrentUuid = new Guid(value.CurrentUuid);

                return returnValue;
            }
            catch (Exception ex)
            {
                // A failed parse of a user id, the device id or CurrentUuid all produce one
                // exception naming ModuleType, with the parse error kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleType)), ex);
            }
        }
    }
}
