/*
 * Maps Ethernet connection settings between the business entity and the V160 service type. Address
 * and Port are copied unchanged in both directions, so no validation or formatting of either
 * happens here. Protocol is passed to the translator service, which converts between the two
 * protocol types named in the calls.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///     Defines the <see cref="NhEthernetTranslator" />
    /// </summary>
    public class NhEthernetTranslator : EntityMapperTranslator<NhEthernet, EthernetType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="NhEthernet"/></param>
        /// <returns>Is the <see cref="EthernetType"/></returns>
        protected override EthernetType BusinessToService(IEntityTranslatorService service, NhEthernet value)
        {
            try
            {
                // Address and Port are plain assignments, so whatever the business entity holds is
                // sent as it is, including empty or out-of-range values. Only Protocol goes
                // through another translator.
                return new EthernetType
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<ProtocolType>(value.Protocol)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEthernet)}", e);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="EthernetType"/></param>
        /// <returns>Is the <see cref="NhEthernet"/></returns>
        protected override NhEthernet ServiceToBusiness(IEntityTranslatorService service, EthernetType value)
        {
            try
            {
                // Mirrors the outgoing mapping field for field. An Ethernet entry therefore
                // survives a round trip as long as the protocol translator maps each value back to
                // the one it came from.
                return new NhEthernet
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<Protocol>(value.Protocol)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EthernetType)}", e);
            }
        }
    }
}
