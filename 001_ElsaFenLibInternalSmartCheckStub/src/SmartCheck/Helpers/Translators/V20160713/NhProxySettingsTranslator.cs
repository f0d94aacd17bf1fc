/*
 * Converts proxy settings between the business entity and the service-contract ProxyType, in both
 * directions. Name, password, port and user are copied field by field. Only the authentication
 * kind goes through the translator service, which maps between AuthTypeType and
 * ProxyAuthentication. Errors in either direction surface as a CommunicationTranslatorException
 * that wraps the cause.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using System.Globalization;

    using LibInternal.Basics.EntityTranslator.Helpers;
    using LibInternal.Basics.Interfaces.EntityTranslator;
    using LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using LibInternal.SmartCheckStub.SmartCheckV20160713;

    /// <summary>
    ///     Custom Sta Translator for the Nh ProxySettings.
    /// </summary>
    public class NhProxySettingsTranslator : EntityMapperTranslator<NhProxySettings, ProxyType>
    {
        /// <summary>
        ///     Translates a NhProxySettings to a ProxyType
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="NhProxySettings" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="ProxyType" />.
        /// </returns>
        protected override ProxyType BusinessToService(IEntityTranslatorService service, NhProxySettings value)
        {
            try
            {
                // Only the authentication value goes through the translator service, with no null
                // check in front of it. A failure there, or a null value, lands in the catch
                // below.
                ProxyType translatedBack = new ProxyType
                                               {
                                                   AuthType = service.Translate<AuthTypeType>(value.Authentication),
                                                   Name = value.Name,
                                                   Password = value.Password,
                                                   Port = value.Port,
                                                   User = value.User
                                               };

                return translatedBack;
            }
            catch (Exception ex)
            {
                // The message names NhProxySettings, and the original exception is kept as the
                // inner one.
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(NhProxySettings)), ex);
            }
        }

        /// <summary>
        ///     Translates an ProxyType to a NhProxySettings
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="ProxyType" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="NhProxySettings" />.
        /// </returns>
        protected override NhProxySettings ServiceToBusiness(IEntityTranslatorService service, ProxyType value)
        {
            try
            {
                // The reverse mapping translates AuthType to ProxyAuthentication through the
                // service and copies the other fields unchanged, so a round trip keeps Name,
                // Password, Port and User as they were.
                NhProxySettings translatedBack = new NhProxySettings
                                                     {
                                                         Authentication = service.Translate<ProxyAuthentication>(value.AuthType),
                                                         Name = value.Name,
                                                         Password = value.Password,
                                                         Port = value.Port,
                                                         User = value.User
                                                     };

                return translatedBack;
            }
            catch (Exception ex)
            {
                // The message is named after ProxyType here, so it shows which direction failed.
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(ProxyType)), ex);
            }
        }
    }
}
