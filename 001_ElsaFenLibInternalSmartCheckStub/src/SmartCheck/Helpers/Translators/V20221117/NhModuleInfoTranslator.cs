/*
 * Translates module info records, copying the firmware, hardware, temperature, operating-time and
 * identify fields directly in both directions. The only conversion is the module UUID, which is a
 * Guid on the business side and a string on the service side. Failures are wrapped in a
 * CommunicationTranslatorException that names the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhModuleInfoTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhModuleInfoType, ModuleInfoType>
    {
        protected override ModuleInfoType BusinessToService(IEntityTranslatorService service, NhModuleInfoType value)
        {
            // Temperatures and operating minutes are assigned without any range check.
            try
            {
                // Guid.ToString() produces the hyphenated 8-4-4-4-12 hex-digit form, which the
                // reverse direction parses back with new Guid.
                return new ModuleInfoType()
                {
                    ModuleUuid = value.ModuleUuid.ToString(),
                    FirmwareVersion = value.FirmwareVersion,
                    HardwareVersion = value.HardwareVersion,
                    MaximumTemperature = value.MaximumTemperature,
                    MinimumTemperature = value.MinimumTemperature,
                    CurrentTemperature = value.CurrentTemperature,
                    OperatingMinutes = value.OperatingMinutes,
                    ModuleIdentifyActive = value.ModuleIdentifyActive
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhModuleInfoType)}", ex);
            }
        }

        protected override NhModuleInfoType ServiceToBusiness(IEntityTranslatorService service, ModuleInfoType value)
        {
            try
            {
                // new Guid(string) throws ArgumentNullException for a null ModuleUuid and
                // FormatException for a malformed one. The catch wraps both, so a bad UUID fails
                // the whole record instead of leaving one field empty.
                return new NhModuleInfoType()
                {
                    ModuleUuid = new Guid(value.ModuleUuid),
                    FirmwareVersion = value.FirmwareVersion,
                    HardwareVersion = value.HardwareVersion,
                    MaximumTemperature = value.MaximumTemperature,
                    MinimumTemperature = value.MinimumTemperature,
                    CurrentTemperature = value.CurrentTemperature,
                    OperatingMinutes = value.OperatingMinutes,
                    ModuleIdentifyActive = value.ModuleIdentifyActive
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ModuleInfoType)}", ex);
            }
        }
    }
}
