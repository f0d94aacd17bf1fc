/*
 * Maps device type details between business and service form. Both parts, the default values and
 * the limits, are delegated to the passed translator service, which is asked for each target type.
 * Nothing is copied directly, so the result depends entirely on those two nested translations. A
 * failure in either one is rethrown as a CommunicationTranslatorException that carries the
 * original exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.Device;

    using System;

    using ServiceEndpoint = SmartCheckStub.SmartCheckV20210506.DeviceTypeDetailsXmlType;

    public class NhDeviceTypeDetailsTranslator :
        EntityMapperTranslator<NhDeviceTypeDetails, ServiceEndpoint>
    {
        #region Protected methods

        /// <inheritdoc />
        protected override ServiceEndpoint BusinessToService(IEntityTranslatorService service, NhDeviceTypeDetails value)
        {
            try
            {
                // Object initializers run in order, so DefaultValues is translated before Limits.
                // If that first translation throws, Limits is never attempted.
                var serviceValue = new ServiceEndpoint
                {
                    DefaultValues = service.Translate<SmartCheckStub.SmartCheckV20210506.DefaultValuesType>(
                        value.DefaultValues),
                    Limits = service.Translate<SmartCheckStub.SmartCheckV20210506.LimitsType>(value.Limits)
                };

                return serviceValue;
            }
            catch (Exception e)
            {
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhDeviceTypeDetails)}",
                        e);
            }
        }

        /// <inheritdoc />
        protected override NhDeviceTypeDetails ServiceToBusiness(IEntityTranslatorService service, ServiceEndpoint value)
        {
            try
            {
                // This is the reverse direction with the same order: the business default values
                // and limits are built from their service counterparts.
                var businessEntity = new NhDeviceTypeDetails
                {
                    DefaultValues = service.Translate<NhDefaultValues>(value.DefaultValues),
                    Limits = service.Translate<NhLimits>(value.Limits)
                };

                return businessEntity;
            }
            catch (Exception e)
            {
                // The message names the service type, so a caller can tell which direction failed.
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(ServiceEndpoint)}",
                        e);
            }
        }

        #endregion Protected methods
    }
}
