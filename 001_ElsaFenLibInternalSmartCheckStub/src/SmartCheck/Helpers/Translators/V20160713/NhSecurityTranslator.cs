/*
 * Copies the two key fields between NhSecurity and SecurityType. PublicEncryptionKey is renamed to
 * PublicEncKey on the service side and DataEncSecret keeps its name. No nested translation is
 * done, and any exception raised while building the result is rewrapped as a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhSecurityTranslator : EntityMapperTranslator<NhSecurity, SecurityType>
    {
        protected override SecurityType BusinessToService(IEntityTranslatorService service, NhSecurity value)
        {
            try
            {
                // Fields are assigned as they are, with no check, so empty or missing values pass
                // through unchanged.
                return new SecurityType
                {
                    PublicEncKey = value.PublicEncryptionKey,
                    DataEncSecret = value.DataEncSecret
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSecurity)), ex);
            }
        }

        protected override NhSecurity ServiceToBusiness(IEntityTranslatorService service, SecurityType value)
        {
            try
            {
                // Reverse of BusinessToService, with PublicEncKey going back into
                // PublicEncryptionKey.
                return new NhSecurity
                {
                    PublicEncryptionKey = value.PublicEncKey,
                    DataEncSecret = value.DataEncSecret
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SecurityType)), ex);
            }
        }
    }
}
