using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Translator for <see cref="NhNtpConfig"/>
    /// </summary>
    public class NhNtpConfigTranslator : EntityMapperTranslator<NhNtpConfig, NTPConfigType>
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
        protected override NTPConfigType BusinessToService(IEntityTranslatorService service, NhNtpConfig value)
        {
            var result = default(NTPConfigType);

            try
            {
                // Server is passed through as it is; null and empty strings are not validated
                // here.
                result = new NTPConfigType
                {
                    Server = value.Server
                };
            }
            catch (Exception exception)
            {
                // Only a null value can trigger this.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhNtpConfig)), exception);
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
        protected override NhNtpConfig ServiceToBusiness(IEntityTranslatorService service, NTPConfigType value)
        {
            var result = default(NhNtpConfig);

            try
            {
                // This mirrors BusinessToService.
                result = new NhNtpConfig
                {
                    Server = value.Server
                };
            }
            catch (Exception exception)
            {
                // A null value reaches here as a NullReferenceException and is wrapped.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NTPConfigType)), exception);
            }

            return result;
        }
        #endregion
    }
}
