/*
 * Converts the details of a device type between NhDeviceTypeDetails and DeviceTypeDetailsXmlType.
 * It copies no field itself. Both DefaultValues and Limits are handed to the translator service,
 * which must have translators between NhDefaultValues and DefaultValuesType and between NhLimits
 * and LimitsType. NhDeviceTypeTranslator reaches this mapping through the same service when it
 * translates DeviceTypeDetailsObject. Failures, including those from the nested translations, come
 * back as CommunicationTranslatorException carrying the original error.
 */
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhDeviceTypeDetailsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceTypeDetails, SmartCheckStub.SmartCheckV20220304.DeviceTypeDetailsXmlType>
    {
        protected override DeviceTypeDetailsXmlType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceTypeDetails value)
        {
            try
            {
                // Neither member is checked for null before Translate, so what a null
                // DefaultValues or Limits becomes is decided by the service.
                return new DeviceTypeDetailsXmlType()
                {
                    DefaultValues = service.Translate<SmartCheckStub.SmartCheckV20220304.DefaultValuesType>(value.DefaultValues),
                    Limits = service.Translate<SmartCheckStub.SmartCheckV20220304.LimitsType>(value.Limits),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceTypeDetails)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceTypeDetails ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DeviceTypeDetailsXmlType value)
        {
            try
            {
                // Mirrors BusinessToService: the same two members go through Translate, with the
                // business types as targets.
                return new NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceTypeDetails()
                {
                    DefaultValues = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhDefaultValues>(value.DefaultValues),
                    Limits = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhLimits>(value.Limits),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20220304.DeviceTypeDetailsXmlType)), ex);
            }
        }
    }
}
