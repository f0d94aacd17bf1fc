/*
 * Copies the single Enabled flag between NhEtherNetIpConnector and EtherNetIPConnectorType, in
 * both directions. Any exception is rewrapped as a CommunicationTranslatorException that names the
 * source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhEtherNetIpConnectorTranslator : EntityMapperTranslator<NhEtherNetIpConnector, EtherNetIPConnectorType>
    {
        /// <summary>
        /// The result holds only Enabled. A new property on either type needs a matching assignment
        /// here and in ServiceToBusiness to survive a round trip.
        /// </summary>
        protected override EtherNetIPConnectorType BusinessToService(IEntityTranslatorService service, NhEtherNetIpConnector value)
        {
            try
            {
                return new EtherNetIPConnectorType
                {
                    Enabled = value.Enabled,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEtherNetIpConnector)}", exception);
            }
        }

        /// <summary>
        /// Reverse of BusinessToService. Enabled is copied as it is, and no other data is carried.
        /// </summary>
        protected override NhEtherNetIpConnector ServiceToBusiness(IEntityTranslatorService service, EtherNetIPConnectorType value)
        {
            try
            {
                return new NhEtherNetIpConnector
                {
                    Enabled = value.Enabled,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EtherNetIPConnectorType)}", exception);
            }
        }
    }
}
