using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// The translator for <see cref="NhEtherNetIpConnector"/>
    /// </summary>
    public class NhEtherNetIpConnectorTranslator : EntityMapperTranslator<NhEtherNetIpConnector, EtherNetIPConnectorType>
    {
        /// <summary>
        /// Maps Business to Service object (Gets called in NhBusinessConvertToService) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The business object</param>
        /// <returns>The <see cref="EtherNetIPConnectorType"/></returns>
        protected override EtherNetIPConnectorType BusinessToService(IEntityTranslatorService service, NhEtherNetIpConnector value)
        {
            // Only the Enabled flag exists on this connector, and it is copied directly in both
            // directions.
            try
            {
                var result = new EtherNetIPConnectorType
                {
                    Enabled = value.Enabled
                };

                return result;
            }
            catch (Exception ex)
            {
                // A null business object leads here and is reported as a translation error.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhEtherNetIpConnector)), ex);
            }
        }

        /// <summary>
        /// Maps Service to Business object (Gets called in ServiceConvertToBusiness) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The service object</param>
        /// <returns>The business entity.</returns>
        protected override NhEtherNetIpConnector ServiceToBusiness(IEntityTranslatorService service, EtherNetIPConnectorType value)
        {
            // This mirrors BusinessToService. The Enabled flag is the only field mapped back.
            try
            {
                var result = new NhEtherNetIpConnector
                {
                    Enabled = value.Enabled
                };

                return result;
            }
            catch (Exception ex)
            {
                // Wraps any failure so callers only need to handle
                // CommunicationTranslatorException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(EtherNetIPConnectorType)), ex);
            }
        }
    }
}
