/*
 * Converts an Ethernet endpoint between the business entity NhEthernet and the service type
 * EthernetType, in both directions. Address and Port are copied unchanged. Protocol is passed to
 * the translator service, which maps between ProtocolType and the Basics Protocol enumeration.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhEthernetTranslator : EntityMapperTranslator<NhEthernet, EthernetType>
    {
        protected override EthernetType BusinessToService(IEntityTranslatorService service, NhEthernet value)
        {
            // Any failure is rethrown as CommunicationTranslatorException naming the source type,
            // with the original as the inner exception. This includes a null value or a Protocol
            // the service cannot map.
            try
            {
                return new EthernetType()
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<ProtocolType>(value.Protocol)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEthernet)}", ex);
            }
        }

        protected override NhEthernet ServiceToBusiness(IEntityTranslatorService service, EthernetType value)
        {
            try
            {
                return new NhEthernet()
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<Basics.Enumerations.Protocol>(value.Protocol)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EthernetType)}", ex);
            }
        }
    }
}
