namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

    /// <summary>
    /// Definies the <see cref="NhModuleTranslator" />
    /// </summary>
    public class NhModuleTranslator : EntityMapperTranslator<NhModule, ModuleType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="NhModule"/></param>
        /// <returns>The <see cref="ModuleType"/></returns>
        protected override ModuleType BusinessToService(IEntityTranslatorService service, NhModule value)
        {
            try
            {
                // The two Guids, CurrentUuid and DeviceGuid, are sent as strings; Attached, Name
                // and Removable are copied as they are.
                return new ModuleType
                {
                    Attached = value.Attached,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    Name = value.Name,
                    Removable = value.Removable
                };
            }
            catch (Exception exception)
            {
                // Because the Guid members are value types, a failure here can only come from a
                // null value.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhModule)}", exception);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="ModuleType"/></param>
        /// <returns>The <see cref="NhModule"/></returns>
        protected override NhModule ServiceToBusiness(IEntityTranslatorService service, ModuleType value)
        {
            try
            {
                // CurrentUuid must be a valid Guid string; a module record with a missing device
                // reference gets a null device.
                return new NhModule
                {
                    Attached = value.Attached,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?)null,
                    Name = value.Name,
                    Removable = value.Removable
                };
            }
            catch (Exception exception)
            {
                // A Guid parse failure is reported against ModuleType, with the FormatException or
                // ArgumentNullException kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ModuleType)}", exception);
            }
        }
    }
}
