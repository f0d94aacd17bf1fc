/*
 * Maps a device's security details between the business entity and the service contract. The
 * public encryption key and the data encryption secret are copied unchanged in both directions,
 * and only the key's property name differs (PublicEncryptionKey versus PublicEncKey). No nested
 * translation is made, so the try blocks only rewrap errors from the property accessors as
 * CommunicationTranslatorException, with the source type in the message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhSecurityTranslator : EntityMapperTranslator<NhSecurity, SecurityType>
    {

        protected override SecurityType BusinessToService(IEntityTranslatorService service, NhSecurity value)
        {

            try
            {
                return new SecurityType
                {
                    PublicEncKey = value.PublicEncryptionKey,
                    DataEncSecret = value.DataEncSecret

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSecurity)), e);
            }
        }

        protected override NhSecurity ServiceToBusiness(IEntityTranslatorService service, SecurityType value)
        {
            try
            {
                // This is the exact reverse of BusinessToService, so a value written out and read
                // back keeps both fields, null included.
                return new NhSecurity
                {
                    PublicEncryptionKey = value.PublicEncKey,
                    DataEncSecret = value.DataEncSecret

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SecurityType)), e);
            }
        }
    }
}
