/*
 * Converts a features read set between the business form, which holds lists of channels, channel
 * types, devices, device types, filter configurations and modules, and the service form, which
 * holds arrays of the matching service types. Each collection is handed to the shared translator
 * service as a whole array, so the element translators registered there do the per-item work. Null
 * handling differs by direction: a null business list becomes a null array, while a null service
 * array becomes an empty list, so a null list sent out and read back comes back empty rather than
 * null.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using System.Linq;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    /// <summary>
    /// Implements the Entity Mapper translator for the NhFeaturesReadWriteType entities.
    /// </summary>
    public class NhFeaturesReadTranslator : EntityMapperTranslator<NhFeaturesReadWriteType, FeaturesReadType>
    {
        /// <summary>
        /// Implementation of the business to service translation.
        /// </summary>
        /// <param name="service">Entity Translator instance.</param>
        /// <param name="value">Input business value instance.</param>
        /// <returns>Created service value instance.</returns>
        /// <exception cref="CommunicationTranslatorException">On any error or exception thrown in this method.</exception>
        protected override FeaturesReadType BusinessToService(IEntityTranslatorService service, NhFeaturesReadWriteType value)
        {
            // Any failure, including one raised by an element translator inside service.Translate,
            // is caught below and rethrown wrapped, so callers see a single exception type.
            try
            {
                // An empty list is not null, so it still goes through Translate and yields an
                // empty array; only a null list leaves the service field null.
                return new FeaturesReadType
                {
                    Channel      = value.Channels      == null ? null : service.Translate<ChannelType[]>(value.Channels.ToArray()),
                    ChannelType  = value.ChannelTypes  == null ? null : service.Translate<ChannelTypeType[]>(value.ChannelTypes.ToArray()),
                    Device       = value.Devices       == null ? null : service.Translate<DeviceType[]>(value.Devices.ToArray()),
                    DeviceType   = value.DeviceTypes   == null ? null : service.Translate<DeviceTypeType[]>(value.DeviceTypes.ToArray()),
                    FilterConfig = value.FilterConfigs == null ? null : service.Translate<FilterConfigType[]>(value.FilterConfigs.ToArray()),
                    Module       = value.Modules       == null ? null : service.Translate<ModuleType[]>(value.Modules.ToArray())
                };
            }
            catch (Exception e)
            {
                // The original error is kept as the inner exception, while the message names only
                // the outer business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFeaturesReadWriteType)}", e);
            }
        }

        /// <summary>
        /// Implementation of the service to business translation.
        /// </summary>
        /// <param name="service">Entity Translator instance.</param>
        /// <param name="value">Input service value instance.</param>
        /// <returns>Created business value instance.</returns>
        /// <exception cref="CommunicationTranslatorException">On any error or exception thrown in this method.</exception>
        protected override NhFeaturesReadWriteType ServiceToBusiness(IEntityTranslatorService service, FeaturesReadType value)
        {
            try
            {
                // Each missing service array is replaced by a new empty list, so every list on the
                // result is non-null for code that iterates it; a present array is translated
                // element by element and ToList copies the result into a List.
                return new NhFeaturesReadWriteType
                {
                    Channels      = value.Channel      == null ? new System.Collections.Generic.List<NhChannel>() : service.Translate<NhChannel[]>(value.Channel).ToList(),
                    ChannelTypes  = value.ChannelType  == null ? new System.Collections.Generic.List<NhChannelType>() : service.Translate<NhChannelType[]>(value.ChannelType).ToList(),
                    Devices       = value.Device       == null ? new System.Collections.Generic.List<NhDevice>() : service.Translate<NhDevice[]>(value.Device).ToList(),
                    DeviceTypes   = value.DeviceType   == null ? new System.Collections.Generic.List<NhDeviceType>() : service.Translate<NhDeviceType[]>(value.DeviceType).ToList(),
                    FilterConfigs = value.FilterConfig == null ? new System.Collections.Generic.List<NhFilterConfig>() : service.Translate<NhFilterConfig[]>(value.FilterConfig).ToList(),
                    Modules       = value.Module       == null ? new System.Collections.Generic.List<NhModule>() : service.Translate<NhModule[]>(value.Module).ToList()
                };
            }
            catch (Exception e)
            {
                // Wrapped with the service type name in the message, mirroring the outgoing
                // direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FeaturesReadType)}", e);
            }
        }
    }
}
