namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    /// <summary>
    /// Class for mapping <see cref="NhEthernet"/> to <see cref="EthernetType"/> and vice versa
    /// </summary>
    public class NhEthernetTranslator : EntityMapperTranslator<NhEthernet, EthernetType>
    {

        /// <summary>
        /// Translates a business object into a service entity.
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The business object that needs to be translated</param>
        /// <returns>The service entity that as translated from the business object.</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the business object cannot be translated.</exception>
        protected override EthernetType BusinessToService(IEntityTranslatorService service, NhEthernet value)
        {
            try
            {
                // Address and Port are copied as they are. Protocol goes through the translator
                // service because the two enumerations are different types.
                EthernetType result = new EthernetType
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<ProtocolType>(value.Protocol)
                };
                return result;
            }
            catch (Exception ex)
            {
                // Protocol values that cannot be mapped end up here as a
                // CommunicationTranslatorException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEthernet)}", ex);
            }
        }

        /// <summary>
        /// Translate a service entity to a business object
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The service entity that must be translated</param>
        /// <returns>The business object resulting from the translation</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the service entity cannot be translated</exception>
        protected override NhEthernet ServiceToBusiness(IEntityTranslatorService service, EthernetType value)
        {
            try
            {
                // Protocol is always translated and never null-checked, since it is a value on
                // both sides.
                NhEthernet result = new NhEthernet
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<Basics.Enumerations.Protocol>(value.Protocol)
                };
                return result;
            }
            catch (Exception ex)
            {

                throw new CommunicationTranslatorException($"Cannot translate {typeof(EthernetType)}", ex);
            }
        }
    }
}
