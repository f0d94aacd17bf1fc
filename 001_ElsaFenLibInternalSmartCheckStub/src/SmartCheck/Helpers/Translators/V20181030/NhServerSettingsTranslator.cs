/*
 * Converts server settings between the business entity and the contract type. Name and Port are
 * copied. The nullable UseSSL flag is split into a value and a Specified flag on the contract side
 * and joined again on the way back.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhServerSettingsTranslator : EntityMapperTranslator<NhServerSettings, ServerType>
    {
        #region Protected methods

        protected override ServerType BusinessToService(IEntityTranslatorService service, NhServerSettings value)
        {
            try
            {
                // Example: a null UseSSL gives UseSSL = false with UseSSLSpecified = false, while
                // true gives true and true, so the contract can tell an unset flag from an
                // explicit false.
                return new ServerType
                {
                    Name = value.Name,
                    Port = value.Port,
                    UseSSL = value.UseSSL ?? false,
                    UseSSLSpecified = value.UseSSL != null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhServerSettings)}", ex);
            }
        }

        protected override NhServerSettings ServiceToBusiness(IEntityTranslatorService service, ServerType value)
        {
            try
            {
                // UseSSL is taken only when UseSSLSpecified is set, so the false placeholder
                // written for a null becomes null again instead of false.
                return new NhServerSettings
                {
                    Name = value.Name,
                    Port = value.Port,
                    UseSSL = value.UseSSLSpecified ? value.UseSSL : (bool?) null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServerType)}", ex);
            }
        }

        #endregion // Protected methods
    }
}
