/*
 * Converts module information between business and service form. Firmware, hardware, temperature,
 * operating-minutes and identify fields are copied directly. The only real conversion is the
 * module identifier, which is a Guid on the business side and a string on the service side.
 * Failures in either direction are wrapped in CommunicationTranslatorException naming the input
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhModuleInfoTranslator : EntityMapperTranslator<NhModuleInfoType, ModuleInfoType>
    {
        protected override ModuleInfoType BusinessToService(IEntityTranslatorService service, NhModuleInfoType value)
        {
            try
            {
                // Guid.ToString() with no format argument gives the default hyphenated form of 32
                // hex digits in groups of 8-4-4-4-12. The Guid string constructor on the return
                // path accepts that form.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModuleInfoType)), ex);
            }
        }

        protected override NhModuleInfoType ServiceToBusiness(IEntityTranslatorService service, ModuleInfoType value)
        {
            try
            {
                // new Guid throws ArgumentNullException for a null ModuleUuid and FormatException
                // for text that is not a Guid. The catch below wraps both, so module info without
                // a parseable identifier cannot be translated at all.
                return new NhModuleInfoType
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
                // The temperature and counter fields are never converted, so errors here come from
                // the identifier parse or from a null value.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleInfoType)), ex);
            }
        }
    }
}
