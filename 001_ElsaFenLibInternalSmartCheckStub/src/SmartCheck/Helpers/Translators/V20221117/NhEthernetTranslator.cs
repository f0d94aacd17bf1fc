/*
 * Maps an Ethernet endpoint between the business entity and the service's EthernetType. Address
 * and Port are assigned directly. Protocol, an enumeration on both sides, is converted through the
 * translator service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhEthernetTranslator : EntityMapperTranslator<NhEthernet, EthernetType>
    {
        protected override EthernetType BusinessToService(IEntityTranslatorService service, NhEthernet value)
        {
            try
            {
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

        protected override NhEthernet ServiceToBusiness(IEntityTranslatorService service, EthernetType value)
        {
            try
            {
                return new NhEthernet
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.Protocol>(value.Protocol)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EthernetType)}", e);
            }
        }
    }
}
