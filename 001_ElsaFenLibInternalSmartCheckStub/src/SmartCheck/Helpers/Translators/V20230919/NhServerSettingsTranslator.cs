/*
 * Converts server connection settings between business and service types. Name and Port are
 * assigned directly. UseSSL and SkipVerification are nullable on the business side and are carried
 * on the service side as a bool plus a Specified flag, so an unset value survives the round trip.
 * Exceptions are rethrown as CommunicationTranslatorException with the cause kept inside.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    /// <summary>
    /// SmartCheck translator for NhServerSettingsTranslator
    /// </summary>
    public class NhServerSettingsTranslator : EntityMapperTranslator
        <NhServerSettings, ServerType>
    {
        /// <summary>
        /// BusinessToService
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>ServerType</returns>
        protected override ServerType BusinessToService(IEntityTranslatorService service, NhServerSettings value)
        {
            try
            {
                // Example: a null UseSSL gives UseSSL false and UseSSLSpecified false, while
                // UseSSL false gives false with the flag true, so the two cases stay distinct.
                return new ServerType()
                {
                    Name = value.Name,
                    Port = value.Port,
                    UseSSL = value.UseSSL ?? default(bool),
                    UseSSLSpecified = value.UseSSL != null,
                    SkipVerification = value.SkipVerification ?? default(bool),
                    SkipVerificationSpecified = value.SkipVerification != null,
                };
            }
            catch (Exception e)
            {
                // The message names the business type, and the inner exception is the caught one.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhServerSettings)}", e);
            }
        }

        /// <summary>
        /// ServiceToBusiness
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>NhServerSettings</returns>
        protected override NhServerSettings ServiceToBusiness(IEntityTranslatorService service, ServerType value)
        {
            try
            {
                // The flag decides the result: UseSSLSpecified false yields null even when UseSSL
                // is true, so a null from BusinessToService comes back as null.
                return new NhServerSettings()
                {
                    Name = value.Name,
                    Port = value.Port,
                    UseSSL = value.UseSSLSpecified ? value.UseSSL : default(bool?),
                    SkipVerification = value.SkipVerificationSpecified ? value.SkipVerification : default(bool?)
                };
            }
            catch (Exception e)
            {
                // The message names ServerType, the input of this direction.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ServerType)}", e);
            }
        }
    }
}
