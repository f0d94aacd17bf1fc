/*
 * Translates sensor detail entities between NhSensorDetails and SensorDetailsXmlType by carrying
 * over the single Parameters member in each direction. No service lookup is needed. Errors during
 * construction surface as a CommunicationTranslatorException that names the source type and keeps
 * the original exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhSensorDetailsTranslator : EntityMapperTranslator<NhSensorDetails, SensorDetailsXmlType>
    {
        protected override SensorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhSensorDetails value)
        {
            try
            {
                // Parameters is handed over without translation, so the same value object ends up
                // on both sides.
                return new SensorDetailsXmlType
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSensorDetails)), ex);
            }
        }

        protected override NhSensorDetails ServiceToBusiness(IEntityTranslatorService service, SensorDetailsXmlType value)
        {
            try
            {
                // The service parameter is not used in either direction because Parameters needs
                // no conversion.
                return new NhSensorDetails
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SensorDetailsXmlType)), ex);
            }
        }
    }
}
