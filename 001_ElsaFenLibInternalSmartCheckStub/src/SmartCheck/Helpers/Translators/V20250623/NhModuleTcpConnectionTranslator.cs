using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Translator for <see cref="NhModuleTcpConnection"/>
    /// </summary>
    public class NhModuleTcpConnectionTranslator : EntityMapperTranslator<NhModuleTcpConnection, ModuleTCPConnectionType>
    {
        #region Protected Method

        /// <summary>
        /// The business to service.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// service translated from business
        /// </returns>
        protected override ModuleTCPConnectionType BusinessToService(IEntityTranslatorService service, NhModuleTcpConnection value)
        {
            var result = default(ModuleTCPConnectionType);

            try
            {
                // HostName and Port are passed through unchanged in both directions; nothing here
                // checks the range or the format.
                result = new ModuleTCPConnectionType
                {
                    HostName = value.HostName,
                    Port = value.Port
                };
            }
            catch (Exception exception)
            {
                // Only a null value can fail here, since the body is plain assignment; it is still
                // wrapped so that all translators report errors the same way.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModuleTcpConnection)), exception);
            }

            return result;
        }

        /// <summary>
        /// The service to business.
        /// </summary>
        /// <param name="service">
        /// The service.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// business translated from service
        /// </returns>
        protected override NhModuleTcpConnection ServiceToBusiness(IEntityTranslatorService service, ModuleTCPConnectionType value)
        {
            var result = default(NhModuleTcpConnection);

            try
            {
                // This is the mirror of BusinessToService with no conversion, so the round trip
                // keeps both fields exactly.
                result = new NhModuleTcpConnection
                {
                    HostName = value.HostName,
                    Port = value.Port
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleTCPConnectionType)), exception);
            }

            return result;
        }
        #endregion
    }
}
