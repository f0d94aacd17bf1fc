/*
 * Converts a cloud connector between the business entity and the service contract type, in both
 * directions. Each direction copies the client certificate unchanged and hands the nested proxy
 * and server objects to the shared translation service, whose types match other translators such
 * as NhServerSettingsTranslator. Any exception, including one raised by a nested translation, is
 * rethrown as a CommunicationTranslatorException that keeps the original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhGarritixCloudConnectorTranslator
        : EntityMapperTranslator<NhGarritixCloudConnector, GarritixCloudConnectorType>
    {
        #region Protected methods

        /// <summary>
        /// A null proxy or server is passed on as null and never reaches the service, so a
        /// connector that holds only a certificate gives a contract object that holds only a
        /// certificate.
        /// </summary>
        protected override GarritixCloudConnectorType BusinessToService(IEntityTranslatorService service,
                                                                          NhGarritixCloudConnector value)
        {
            // A null value fails on its first property read and is wrapped here like any other
            // failure.
            try
            {
                return new GarritixCloudConnectorType
                {
                    Proxy = value.Proxy is null
                        ? null
                        : service.Translate<ProxyType>(value.Proxy),
                    Server = value.Server is null
                        ? null
                        : service.Translate<ServerType>(value.Server),
                    ClientCertificate = value.ClientCertificate
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhGarritixCloudConnector)}",
                    ex);
            }
        }

        /// <summary>
        /// The message names NhGarritixCloudConnector in this direction too, so it does not show
        /// which direction failed.
        /// </summary>
        protected override NhGarritixCloudConnector ServiceToBusiness(IEntityTranslatorService service,
                                                                        GarritixCloudConnectorType value)
        {
            try
            {
                // Mirrors the other direction field for field, so a round trip keeps which of
                // proxy and server were null.
                return new NhGarritixCloudConnector
                {
                    Proxy = value.Proxy == null
                        ? null
                        : service.Translate<NhProxySettings>(value.Proxy),
                    Server = value.Server == null
                        ? null
                        : service.Translate<NhServerSettings>(value.Server),
                    ClientCertificate = value.ClientCertificate
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhGarritixCloudConnector)}",
                    ex);
            }
        }

        #endregion // Protected methods
    }
}
