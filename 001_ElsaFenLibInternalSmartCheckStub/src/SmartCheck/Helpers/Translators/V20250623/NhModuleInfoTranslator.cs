/*
 * Maps module status data between NhModuleInfoType and the ModuleInfoType service shape. Only the
 * module identifier changes form, from a Guid to its string and back. The versions, temperature
 * readings, operating minutes and identify flag are copied unchanged in both directions. Failures
 * in either direction are rewrapped in a CommunicationTranslatorException naming the type that was
 * being read.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Translator for <see cref="NhModuleInfoType"/>
    /// </summary>
    public class NhModuleInfoTranslator : EntityMapperTranslator<NhModuleInfoType, ModuleInfoType>
    {
        #region Protected Method

        /// <summary>
        /// The business to service.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// service translated from business
        /// </returns>
        protected override ModuleInfoType BusinessToService(IEntityTranslatorService service, NhModuleInfoType value)
        {
            var result = default(ModuleInfoType);

            try
            {
                // Guid.ToString gives 32 hex digits in hyphenated 8-4-4-4-12 groups, which new
                // Guid in ServiceToBusiness parses back to the same value.
                result = new ModuleInfoType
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
            catch (Exception exception)
            {
                // Reached when value is null, since reading its members throws inside the try; the
                // original exception stays available as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModuleInfoType)), exception);
            }

            return result;
        }

        /// <summary>
        /// The service to business.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// business translated from service
        /// </returns>
        protected override NhModuleInfoType ServiceToBusiness(IEntityTranslatorService service, ModuleInfoType value)
        {
            var result = default(NhModuleInfoType);

            try
            {
                // new Guid throws ArgumentNullException for a null ModuleUuid and FormatException
                // for text that is not a Guid. Both land in the catch below before result is
                // assigned, so no partly built object is returned.
                result = new NhModuleInfoType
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
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleInfoType)), exception);
            }

            // Reached only after the initializer finished, so the result is never the default set
            // at the start.
            return result;
        }
        #endregion
    }
}
