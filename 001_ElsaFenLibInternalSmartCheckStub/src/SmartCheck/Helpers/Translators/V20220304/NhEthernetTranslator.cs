/*
 * Maps an Ethernet endpoint between the business entity and the SmartCheck V20220304 service type
 * in both directions. Address and Port are copied as they are, and Protocol is handed to the
 * shared translator service, which converts between the service ProtocolType and the business
 * Protocol enumeration.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Translate from and to <see cref="NhEthernet"/> and <see cref="EthernetType"/>
    /// </summary>
    public class NhEthernetTranslator : EntityMapperTranslator<NhEthernet, EthernetType>
    {
        /// <inheritdoc />
        protected override EthernetType BusinessToService(IEntityTranslatorService service, NhEthernet value)
        {
            // Any failure while reading value or in the nested protocol translation is rethrown as
            // a CommunicationTranslatorException naming the source type, with the original
            // exception kept as the inner exception.
            try
            {
                return new EthernetType()
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<ProtocolType>(value.Protocol)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhEthernet)), e);
            }
        }

        /// <inheritdoc />
        protected override NhEthernet ServiceToBusiness(IEntityTranslatorService service, EthernetType value)
        {
            // Mirror of BusinessToService. The catch below names EthernetType, the input of this
            // direction, so a failure in either direction can be told apart by its message.
            try
            {
                return new NhEthernet()
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<Basics.Enumerations.Protocol>(value.Protocol)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(EthernetType)), e);
            }
        }
    }
}
