/*
 * Copies the security values between the business entity and the contract type without
 * transforming them. Only the key's property name differs: PublicEncryptionKey on the business
 * side and PublicEncKey on the contract side.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhSecurityTranslator : EntityMapperTranslator<NhSecurity, SecurityType>
    {
        #region Protected methods

        protected override SecurityType BusinessToService(IEntityTranslatorService service, NhSecurity value)
        {
            try
            {
                // Both values are assigned without conversion or validation; the only failure this
                // code can raise is reading from a null input, which the catch wraps.
                return new SecurityType
                {
                    PublicEncKey = value.PublicEncryptionKey,
                    DataEncSecret = value.DataEncSecret
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSecurity)}", ex);
            }
        }

        protected override NhSecurity ServiceToBusiness(IEntityTranslatorService service, SecurityType value)
        {
            try
            {
                // This is the exact reverse of BusinessToService, so a round trip returns equal
                // values.
                return new NhSecurity
                {
                    PublicEncryptionKey = value.PublicEncKey,
                    DataEncSecret = value.DataEncSecret
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SecurityType)}", ex);
            }
        }

        #endregion // Protected methods
    }
}
