/*
 * Copies the security data (public encryption key and data encryption secret) between the business
 * entity and the V20221117 service type without using the translator service. The only name
 * difference is PublicEncryptionKey on the business side against PublicEncKey on the service side.
 * Values are assigned directly in each direction, with no encoding or checks.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhSecurityTranslator : EntityMapperTranslator<NhSecurity, SmartCheckV20221117.SecurityType>
    {
        protected override SmartCheckV20221117.SecurityType BusinessToService(IEntityTranslatorService service, NhSecurity value)
        {
            try
            {
                // A null value throws NullReferenceException here, which the catch turns into a
                // CommunicationTranslatorException. The same holds in ServiceToBusiness.
                return new SmartCheckV20221117.SecurityType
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

        protected override NhSecurity ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.SecurityType value)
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20221117.SecurityType)}", ex);
            }
        }
    }
}
