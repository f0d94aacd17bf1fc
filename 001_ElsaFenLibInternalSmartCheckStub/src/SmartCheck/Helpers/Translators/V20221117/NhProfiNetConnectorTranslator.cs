using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// The translator for <see cref="NhProfiNetConnector"/>
    /// </summary>
    public class NhProfiNetConnectorTranslator : EntityMapperTranslator<NhProfiNetConnector, ProfiNETConnectorType>
    {
        /// <summary>
        /// Maps Business to Service object (Gets called in NhBusinessConvertToService) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The business object</param>
        /// <returns>The <see cref="ProfiNETConnectorType"/></returns>
        protected override ProfiNETConnectorType BusinessToService(IEntityTranslatorService service, NhProfiNetConnector value)
        {
            // Only the Enabled flag exists on this connector, and it is copied directly in both
            // directions.
            try
            {
                var result = new ProfiNETConnectorType
                {
                    Enabled = value.Enabled
                };

                return result;
            }
            catch (Exception ex)
            {
                // A null business object leads here and is reported as a translation error.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhProfiNetConnector)), ex);
            }
        }

        /// <summary>
        /// Maps Service to Business object (Gets called in ServiceConvertToBusiness) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The service object</param>
        /// <returns>The business entity.</returns>
        protected override NhProfiNetConnector ServiceToBusiness(IEntityTranslatorService service, ProfiNETConnectorType value)
        {
            // This mirrors BusinessToService. The Enabled flag is the only field mapped back.
            try
            {
                var result = new NhProfiNetConnector
                {
                    Enabled = value.Enabled
                };

                return result;
            }
            catch (Exception ex)
            {
                // Wraps any failure so callers only need to handle
                // CommunicationTranslatorException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ProfiNETConnectorType)), ex);
            }
        }
    }
}
