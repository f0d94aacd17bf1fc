namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;

    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// Class for mapping <see cref="NhEtherNetIpConnector"/> to <see cref="EtherNetIPConnectorType"/> and vice versa
    /// </summary>
    public class NhEtherNetIpConnectorTranslator : EntityMapperTranslator<NhEtherNetIpConnector, EtherNetIPConnectorType>
    {

        /// <summary>
        /// Translates a business object into a service entity.
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The business object that needs to be translated</param>
        /// <returns>The service entity that as translated from the business object.</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the business object cannot be translated.</exception>
        protected override EtherNetIPConnectorType BusinessToService(IEntityTranslatorService service, NhEtherNetIpConnector value)
        {
            // Only the Enabled flag exists on both sides, so this is the whole mapping.
            try
            {
                EtherNetIPConnectorType result = new EtherNetIPConnectorType()
                {
                    Enabled = value.Enabled
                };
                // A new contract object is built on every call; the business object is never
                // reused or changed.
                return result;
            }
            catch (Exception ex)
            {

                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEtherNetIpConnector)}", ex);
            }
        }

        /// <summary>
        /// Translate a service entity to a business object
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The service entity that must be translated</param>
        /// <returns>The business object resulting from the translation</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the service entity cannot be translated</exception>
        protected override NhEtherNetIpConnector ServiceToBusiness(IEntityTranslatorService service, EtherNetIPConnectorType value)
        {
            try
            {
                // The flag is copied straight back, so a round trip keeps Enabled unchanged.
                NhEtherNetIpConnector result = new NhEtherNetIpConnector
                {
                    Enabled = value.Enabled

                };

                return result;
            }
            catch (Exception ex)
            {

                // The wrap is kept for the same error contract as the other translators, even
                // though a plain assignment is unlikely to fail.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EtherNetIPConnectorType)}", ex);
            }
        }
    }
}
