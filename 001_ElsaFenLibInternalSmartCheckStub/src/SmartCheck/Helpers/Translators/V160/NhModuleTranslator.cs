using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// define the translator of NhModule
    /// </summary>
    public class NhModuleTranslator : EntityMapperTranslator<NhModule, ModuleType>
    {
        /// <summary>
        /// converting <see href="NhModule">NhModule</see> to <see href="ModuleType">ModuleType</see>
        /// </summary>
        /// <returns>converted <see href="ModuleType">ModuleType</see> object</returns>
        protected override ModuleType BusinessToService(IEntityTranslatorService service, NhModule value)
        {
            try
            {
                // Guids are sent as strings in their default hyphenated form. The device reference
                // is carried as the device's Guid only, not as a nested object.
                return new ModuleType()
                {
                    Attached = value.Attached,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    Name = value.Name,
                    Removable = value.Removable,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModule)), ex);
            }
        }

        /// <summary>
        /// converting <see href="ModuleType">ModuleType</see> to <see href="NhModule">NhModule</see>
        /// </summary>
        /// <returns>converted <see href="NhModule">NhModule</see> object</returns>
        protected override NhModule ServiceToBusiness(IEntityTranslatorService service, ModuleType value)
        {
            try
            {
                // The current id must be a parseable Guid string and a null device id gives no
                // device. A null or malformed current id or a malformed device id makes the whole
                // module fail as a translation error.
                return new NhModule()
                {
                    Attached = value.Attached,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?)null,
                    Name = value.Name,
                    Removable = value.Removable,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleType)), ex);
            }
        }
    }
}
