using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Defines an Translator between NH Business / SmartCheck external gray areaobjects for communication settings.
    /// </summary>
    /// <seealso cref="ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator{NhCommunicationSettings, CommunicationSettingsType}" />
    public class NhCommunicationSettingsTranslator : EntityMapperTranslator<NhCommunicationSettings, CommunicationSettingsType>
    {
        #region Protected methods: overrides.

        /// <summary>
        /// Maps a business object to a service object.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The business object.</param>
        /// <returns>The service object.</returns>
        protected override CommunicationSettingsType BusinessToService(IEntityTranslatorService service,
            NhCommunicationSettings value)
        {
            // RS485 settings are optional and stay null, but TCP settings are always passed to the
            // translator service, even when null.
            try
            {
                // Both nested translations run inside this try, so an error from either is
                // reported under the communication settings type.
                return new CommunicationSettingsType
                {
                    RS485Settings =
                        value.Rs485Settings == null
                            ? null
                            : service.Translate<RS485SettingsType>(value.Rs485Settings),
                    
                    TcpSettings =
                        service.Translate<TcpSettingsType>(value.TcpSettings)
                };
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, so the failing nested
                // settings type can still be found.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCommunicationSettings)}", ex);
            }
        }

        /// <summary>
        /// Maps a service object to a business object.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The service object.</param>
        /// <returns>The business object.</returns>
        protected override NhCommunicationSettings ServiceToBusiness(IEntityTranslatorService service,
            CommunicationSettingsType value)
        {
            // The same rule applies in this direction: a missing RS485 block gives null, and
            // TcpSettings is always translated.
            try
            {
                // Any setting not listed in this initializer is not carried across, so a new
                // member on either type needs its own line here.
                return new NhCommunicationSettings
                {
                    Rs485Settings =
                        value.RS485Settings == null
                            ? null
                            : service.Translate<NhRs485Settings>(value.RS485Settings),
                    
                    TcpSettings = service.Translate<NhTcpSettings>(value.TcpSettings)
                };
            }
            catch (Exception ex)
            {
                // A failure here is reported under the service communication settings type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CommunicationSettingsType)}", ex);
            }
        }
        #endregion
    }
}
