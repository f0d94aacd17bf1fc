/*
 * Copies the two encryption fields of a device security setting between the business entity and
 * the service contract type. The only change is the rename of PublicEncryptionKey to PublicEncKey.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhSecurityTranslator :
		EntityMapperTranslator<NhSecurity, SecurityType>
    {
        protected override SecurityType BusinessToService(IEntityTranslatorService service, NhSecurity value)
        {
            try
            {
                // Both values are assigned without conversion, so a null key or secret passes
                // through as null.
                return new SecurityType
                {
					PublicEncKey = value.PublicEncryptionKey,
					DataEncSecret = value.DataEncSecret
				};
            }
            catch (Exception ex)
            {
                // A null value makes the member access throw. That exception is wrapped here with
                // the source type named in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSecurity)}", ex);
            }
        }

        protected override NhSecurity ServiceToBusiness(IEntityTranslatorService service, SecurityType value)
        {
            try
            {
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
    }
}
