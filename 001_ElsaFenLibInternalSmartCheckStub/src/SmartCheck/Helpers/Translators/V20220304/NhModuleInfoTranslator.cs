/*
 * Translates module status information between business and service forms. The only conversion is
 * the module UUID, a Guid on the business side and a string on the service side. Firmware and
 * hardware versions, the three temperature readings, operating minutes and the identify flag are
 * copied unchanged. Failures in either direction are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhModuleInfoTranslator :
        EntityMapperTranslator<NhModuleInfoType, ModuleInfoType>
    {
        protected override ModuleInfoType BusinessToService(IEntityTranslatorService service, NhModuleInfoType value)
        {
            try
            {
                // Guid.ToString() produces the default hyphenated format of 32 hex digits, which
                // the Guid string constructor in the reverse direction accepts, so an identifier
                // survives a round trip.
                return new ModuleInfoType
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhModuleInfoType)}", ex);
            }
        }

        protected override NhModuleInfoType ServiceToBusiness(IEntityTranslatorService service, ModuleInfoType value)
        {
            try
            {
                // new Guid throws ArgumentNullException for a null ModuleUuid and FormatException
                // for a malformed one. Either one aborts the whole translation through the catch
                // below.
                return new NhModuleInfoType
                {
                    ModuleUuid = new Guid( value.ModuleUuid ),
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ModuleInfoType)}", ex);
            }
        }
    }
}
