/*
 * Converts NTP configuration between the business entity NhNtpConfig and the SmartCheck V100
 * NTPConfigType in both directions. Server is the only field and is copied unchanged into a newly
 * created target, so the translator service parameter goes unused. Failures, such as a null input,
 * are rewrapped as a CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

    /// <summary>
    /// Definies the <see cref="NhNtpConfigTranslator" />
    /// </summary>
    public class NhNtpConfigTranslator : EntityMapperTranslator<NhNtpConfig, NTPConfigType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="NhNtpConfig"/></param>
        /// <returns>The <see cref="NTPConfigType"/></returns>
        protected override NTPConfigType BusinessToService(IEntityTranslatorService service, NhNtpConfig value)
        {
            try
            {
                // The Server value is not checked or normalized; whatever the business entity
                // holds, including null, is passed on.
                return new NTPConfigType
                {
                    Server = value.Server
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhNtpConfig)}", exception);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="NTPConfigType"/></param>
        /// <returns>The <see cref="NhNtpConfig"/></returns>
        protected override NhNtpConfig ServiceToBusiness(IEntityTranslatorService service, NTPConfigType value)
        {
            try
            {
                // Mirror copy, so Server survives a round trip unchanged.
                return new NhNtpConfig
                {
                    Server = value.Server
                };
            }
            catch (Exception exception)
            {
                // The message names NTPConfigType, marking a failure in the service-to-business
                // direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NTPConfigType)}", exception);
            }
        }
    }
}
