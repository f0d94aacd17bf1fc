/*
 * Converts an Ethernet connection entity between the business type NhEthernet and the service type
 * EthernetType, in both directions. Address and Port are copied as they are. Protocol is handed to
 * the translator service, which converts between the business Protocol and the service
 * ProtocolType. Each direction wraps any failure in a CommunicationTranslatorException that names
 * the source type and keeps the original error as its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;

    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
    using ElsaFen.LibInternal.Basics.Enumerations;

    #region Using Directives





    #endregion

    public class NhEthernetTranslator : EntityMapperTranslator<NhEthernet, EthernetType>
    {

        protected override EthernetType BusinessToService(IEntityTranslatorService service, NhEthernet value)
        {
            // A null value fails at the first property read and lands in the catch below, as does
            // any error from the nested protocol translation.
            try
            {
                return new EthernetType()
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<ProtocolType>(value.Protocol),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhEthernet)), exception);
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
                    Protocol = service.Translate<Protocol>(value.Protocol),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(EthernetType)), exception);
            }
        }
    }
}
