/*
 * Converts a module record in both directions, pairing each nullable business value with the
 * string or value-plus-Specified form of the service type. Guids become strings on the way out and
 * are parsed back on the way in. Nested module details go through the translator service only when
 * present, and the current UUID is read and written through the NhCurrentUuidEntity type. Any
 * exception in either direction is rethrown as a CommunicationTranslatorException naming the
 * source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

    public class NhModuleTranslator : EntityMapperTranslator<NhModule, ModuleType>
    {
        protected override ModuleType BusinessToService(IEntityTranslatorService service, NhModule value)
        {
            try
            {
                // Unset dates become the default DateTime with their Specified flags false.
                // Guid.ToString gives the hyphenated 36-character form, which new Guid parses
                // back. Absent user and device Guids become null strings, while CurrentUuid is
                // converted without a null check.
                var instance = new ModuleType
                {
                    Attached = value.Attached,
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = ((NhBusinessEntities.BusinessEntities.Base.NhCurrentUuidEntity)value).CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    ModuleDetails = value.ModuleDetailsObject == null ? null : service.Translate<ModuleDetailsXmlType>(value.ModuleDetailsObject),
                    Name = value.Name,
                    Removable = value.Removable,
                    IsNew = value.IsNew,
                    ReadOnly = value.ReadOnly,
                };

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModule)), ex);
            }
        }

        protected override NhModule ServiceToBusiness(IEntityTranslatorService service, ModuleType value)
        {
            // Mirrors the forward step: a date comes back only when its Specified flag is set, and
            // module details are translated only when present. CurrentUuid is assigned after the
            // initializer through the NhCurrentUuidEntity type, the same view the forward
            // direction reads.
            try
            {
                // Each Guid string must parse. A null CurrentUuid, or a malformed user or device
                // string, throws, and the catch turns that into a translation error. A null
                // ChangeUser, CreateUser or Device stays null.
                var instance = new NhModule
                {
                    Attached = value.Attached,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?)null,
                    ModuleDetailsObject = value.ModuleDetails == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhModuleDetails>(value.ModuleDetails),
                    Name = value.Name,
                    Removable = value.Removable,
                    IsNew = value.IsNew,
                    ReadOnly = value.ReadOnly,
                };
                ((NhBusinessEntities.BusinessEntities.Base.NhCurrentUuidEntity)instance).CurrentUuid = new Guid(value.CurrentUuid);

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleType)), ex);
            }
        }
    }
}
