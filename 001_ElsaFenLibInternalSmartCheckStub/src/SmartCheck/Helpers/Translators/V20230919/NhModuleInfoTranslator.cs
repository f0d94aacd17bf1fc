/*
 * Translates module runtime information in both directions. The module identifier is a Guid on the
 * business side and a string on the service side. The other listed fields (firmware and hardware
 * versions, temperature readings, operating minutes and the identify flag) are copied directly, so
 * both shapes must keep matching types for them. Failures in either direction are rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhModuleInfoTranslator : EntityMapperTranslator<NhModuleInfoType, ModuleInfoType>
    {
        protected override ModuleInfoType BusinessToService(IEntityTranslatorService service, NhModuleInfoType value)
        {
            try
            {
                // Only ModuleUuid is converted; the temperature and counter fields are assigned
                // without range checks or unit conversion.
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhModuleInfoType)}", ex);
            }
        }

        protected override NhModuleInfoType ServiceToBusiness(IEntityTranslatorService service, ModuleInfoType value)
        {
            try
            {
                // new Guid throws ArgumentNullException for a null ModuleUuid and FormatException
                // for text that is not a GUID. Both are caught below, so no partly filled
                // NhModuleInfoType is returned.
                return new NhModuleInfoType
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ModuleInfoType)}", ex);
            }
        }
    }
}
