/*
 * Converts device communication settings between the business entity and the V20220304 service
 * type. The settings are made of an RS485 part and a TCP part. Both parts are translated by the
 * translator service into the target settings types. Failures are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Translates between <see cref="NhCommunicationSettings"/> 
    /// and <see cref="CommunicationSettingsType"/>.
    /// </summary>
    public class NhCommunicationSettingsTranslator : EntityMapperTranslator<NhCommunicationSettings,
        CommunicationSettingsType>
    {
        #region Protected Overrides
        /// <summary>
        /// Translates from <see cref="NhCommunicationSettings"/>
        /// to <see cref="CommunicationSettingsType"/>.
        /// </summary>
        protected override CommunicationSettingsType BusinessToService(IEntityTranslatorService service, NhCommunicationSettings value)
        {
            try
            {
                // The RS485 settings are optional and stay null when absent. The TCP settings are
                // always passed to the service without a null check, so the service decides how a
                // missing TCP part is handled.
                return new CommunicationSettingsType
                {
                    RS485Settings = value.Rs485Settings == null ? null : service.Translate<RS485SettingsType>(value.Rs485Settings),
                    TcpSettings = service.Translate<TcpSettingsType>(value.TcpSettings)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhCommunicationSettings)), e);
            }
        }

        /// <summary>
        /// Translates from <see cref="CommunicationSettingsType"/>
        /// to <see cref="NhCommunicationSettings"/>.
        /// </summary>
        protected override NhCommunicationSettings ServiceToBusiness(IEntityTranslatorService service, CommunicationSettingsType value)
        {
            try
            {
                // The same rules apply in reverse. The null check reads the service property
                // RS485Settings, and the result is stored in the business property Rs485Settings,
                // whose name is cased differently.
                return new NhCommunicationSettings()
                {
                    Rs485Settings = value.RS485Settings == null ? null : service.Translate<NhRs485Settings>(value.RS485Settings),
                    TcpSettings = service.Translate<NhTcpSettings>(value.TcpSettings)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(CommunicationSettingsType)), e);
            }
        }
        #endregion Protected Overrides
    }
}
