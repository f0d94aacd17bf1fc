/*
 * Copies the security data, a public encryption key and a data encryption secret, between business
 * and service types. PublicEncryptionKey is renamed PublicEncKey on the service side. The
 * translator service is not used, since there is no nested object.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    /// <summary>
    /// SmartCheck translator for NhSecurity
    /// </summary>
    public class NhSecurityTranslator : EntityMapperTranslator
        <NhSecurity, SecurityType>
    {
        /// <summary>
        /// BusinessToService
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>SecurityType</returns>
        protected override SecurityType BusinessToService(IEntityTranslatorService service, NhSecurity value)
        {
            try
            {
                // There are only plain assignments here, so a null value throws on the first
                // property read, and the catch rewraps that exception.
                return new SecurityType()
                {
                    PublicEncKey = value.PublicEncryptionKey,
                    DataEncSecret = value.DataEncSecret,
                };
            }
            catch (Exception e)
            {
                // The caught exception is kept as the inner exception of the new one.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhSecurity)}", e);
            }
        }

        /// <summary>
        /// ServiceToBusiness
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>NhSecurity</returns>
        protected override NhSecurity ServiceToBusiness(IEntityTranslatorService service, SecurityType value)
        {
            try
            {
                // The reverse mapping uses the same two fields, and the message below names
                // SecurityType, the input of this direction.
                return new NhSecurity()
                {
                    PublicEncryptionKey = value.PublicEncKey,
                    DataEncSecret = value.DataEncSecret
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SecurityType)}", e);
            }
        }
    }
}
