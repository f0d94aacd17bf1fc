using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    ///     Translator for the features read type <see cref="NhFeaturesReadWriteType" />.
    /// </summary>
    public class NhFeaturesReadTranslator : EntityMapperTranslator<NhFeaturesReadWriteType, FeaturesReadType>
    {
        /// <summary>
        ///     Translates the given business entity to its corresponding communication equivalent entity.
        /// </summary>
        /// <param name="service">The current translator service, it will be passed to be able to translate other domain entities.</param>
        /// <param name="value">The business entity to translate.</param>
        /// <returns>The translated communication entity.</returns>
        protected override FeaturesReadType BusinessToService(IEntityTranslatorService service, NhFeaturesReadWriteType value)
        {
            // Any failure below, including one from a nested translator, is rewrapped so callers
            // only see a CommunicationTranslatorException naming this business type, with the
            // original kept as the inner exception.
            try
            {
                // Each collection is copied into an array before translation; a null collection
                // stays null in the message, while an empty one becomes an empty array.
                return new FeaturesReadType
                {
                    Channel = value.Channels == null ? null : service.Translate<ChannelType[]>(value.Channels.ToArray()),
                    ChannelType = value.ChannelTypes == null ? null : service.Translate<ChannelTypeType[]>(value.ChannelTypes.ToArray()),
                    Device = value.Devices == null ? null : service.Translate<DeviceType[]>(value.Devices.ToArray()),
                    DeviceType = value.DeviceTypes == null ? null : service.Translate<DeviceTypeType[]>(value.DeviceTypes.ToArray()),
                    FilterConfig = value.FilterConfigs == null ? null : service.Translate<FilterConfigType[]>(value.FilterConfigs.ToArray()),
                    Module = value.Modules == null ? null : service.Translate<ModuleType[]>(value.Modules.ToArray())
                };
            }
            catch (Exception ex)
            {
                // The wrapper replaces whatever exception type was thrown, so callers cannot catch
                // the inner exception type directly without reading InnerException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFeaturesReadWriteType)}", ex);
            }
        }

        /// <summary>
        ///     Translates the given communication entity to its corresponding business equivalent entity.
        /// </summary>
        /// <param name="service">The current translator service, it will be passed to be able to translate other domain entities.</param>
        /// <param name="value">The communication entity to translate.</param>
        /// <returns>The translated business entity.</returns>
        protected override NhFeaturesReadWriteType ServiceToBusiness(IEntityTranslatorService service, FeaturesReadType value)
        {
            // Errors from any of the six nested translations surface as one
            // CommunicationTranslatorException naming the message type.
            try
            {
                // Unlike the opposite direction, a missing array in the message never yields null
                // here: it becomes an empty list, so a round trip turns null collections into
                // empty ones.
                return new NhFeaturesReadWriteType
                {
                    Channels = value.Channel == null ? new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhChannel>() : service.Translate<NhBusinessEntities.BusinessEntities.NhChannel[]>(value.Channel).ToList(),
                    ChannelTypes = value.ChannelType == null ? new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhChannelType>() : service.Translate<NhBusinessEntities.BusinessEntities.NhChannelType[]>(value.ChannelType).ToList(),
                    Devices = value.Device == null ? new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhDevice>() : service.Translate<NhBusinessEntities.BusinessEntities.NhDevice[]>(value.Device).ToList(),
                    DeviceTypes = value.DeviceType == null ? new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhDeviceType>() : service.Translate<NhBusinessEntities.BusinessEntities.NhDeviceType[]>(value.DeviceType).ToList(),
                    FilterConfigs = value.FilterConfig == null ? new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhFilterConfig>() : service.Translate<NhBusinessEntities.BusinessEntities.NhFilterConfig[]>(value.FilterConfig).ToList(),
                    Modules = value.Module == null ? new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhModule>() : service.Translate<NhBusinessEntities.BusinessEntities.NhModule[]>(value.Module).ToList()
                };
            }
            catch (Exception ex)
            {
                // The inner exception keeps the cause, which may itself be a wrapped exception
                // from a nested translator.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FeaturesReadType)}", ex);
            }
        }
    }
}
