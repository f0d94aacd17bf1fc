/*
 * Converts a module between the business entity and the service type. The module's own identifier
 * is a required Guid sent as a string. The device it belongs to is optional: a null DeviceGuid is
 * sent as a null Device string, and a null Device comes back as a null DeviceGuid. Attached, Name
 * and Removable are copied directly.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhModuleTranslator : EntityMapperTranslator<NhModule, ModuleType>
    {
        protected override ModuleType BusinessToService(IEntityTranslatorService service, NhModule value)
        {
            try
            {
                // The null-conditional ?. yields null instead of calling ToString when no device
                // is set.
                ModuleType result = new ModuleType
                    {
                        Attached = value.Attached,
                        CurrentUuid = value.CurrentUuid.ToString(),
                        Device = value.DeviceGuid?.ToString(),
                        Name = value.Name,
                        Removable = value.Removable
                    };
                return result;

            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhModule)), ex);
            }

        }

        protected override NhModule ServiceToBusiness(IEntityTranslatorService service, ModuleType value)
        {
            try
            {
                // A malformed or null CurrentUuid makes new Guid throw, and the catch below wraps
                // it. A non-null Device string that is not a valid Guid also throws.
                NhModule result = new NhModule
                    {
                        Attached = value.Attached,
                        CurrentUuid = new Guid(value.CurrentUuid),
                        DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?)null,
                        Name = value.Name,
                        Removable = value.Removable
                    };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(ModuleType)), ex);
            }
        }
    }
}
