/*
 * Translates a module's identity, version and runtime status between the business entity and the
 * service type. Only the module UUID changes form: it is a Guid on the business side and its
 * string form on the service side. Every other field is copied as-is. No nested translator is
 * called, and any failure is rethrown as a CommunicationTranslatorException naming the source
 * type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhModuleInfoTranslator : EntityMapperTranslator<NhModuleInfoType, ModuleInfoType>
    {
        protected override ModuleInfoType BusinessToService(IEntityTranslatorService service, NhModuleInfoType value)
        {
            try
            {
                // ModuleUuid.ToString() yields the hyphenated 36-character form, which new Guid in
                // the reverse direction parses back to the same value.
                return new ModuleInfoType
                {
                    ModuleUuid = value.ModuleUuid.ToString(),
                    FirmwareVersion = value.FirmwareVersion,
                    HardwareVersion = value.HardwareVersion,
                    MaximumTemperature = value.MaximumTemperature,
                    MinimumTemperature = value.MinimumTemperature,
                    CurrentTemperature = value.CurrentTemperature,
                    OperatingMinutes = value.OperatingMinutes,
                    ModuleIdentifyActive = value.ModuleIdentifyActive,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModuleInfoType)), ex);
            }
        }

        protected override NhModuleInfoType ServiceToBusiness(IEntityTranslatorService service, ModuleInfoType value)
        {
            try
            {
                // new Guid throws on a null, empty or malformed ModuleUuid. The catch turns that
                // into a CommunicationTranslatorException, so a module without a readable UUID
                // cannot be translated at all.
                return new NhModuleInfoType()
                {
                    ModuleUuid = new Guid(value.ModuleUuid),
                    FirmwareVersion = value.FirmwareVersion,
                    HardwareVersion = value.HardwareVersion,
                    MaximumTemperature = value.MaximumTemperature,
                    MinimumTemperature = value.MinimumTemperature,
                    CurrentTemperature = value.CurrentTemperature,
                    OperatingMinutes = value.OperatingMinutes,
                    ModuleIdentifyActive = value.ModuleIdentifyActive,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleInfoType)), ex);
            }
        }
    }
}
