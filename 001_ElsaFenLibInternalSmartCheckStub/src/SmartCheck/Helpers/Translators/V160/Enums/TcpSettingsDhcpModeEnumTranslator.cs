using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// Traductor de enumerado
    /// </summary>
    public class TcpSettingsDhcpModeEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.TcpSettingsDhcpMode, SmartCheckStub.SmartCheckV160.TcpSettingsTypeDhcpMode>
    {
        /// <summary>
        /// This message says unknown rather than not defined, but it serves the same purpose in
        /// both directions.
        /// </summary>
        private const string NotDefined = "Unknown DHCP mode";

        /// <summary>
        /// Método del traductor para pasar de los valores del tipo De negocio a los valores del tipo de Servicio
        /// </summary>
        /// <param name="service">Servicio utilizado. No utilizado y preparado para aceptar null</param>
        /// <param name="value">Valor de negocio</param>
        /// <returns>Valor de Servicio</returns>
        protected override SmartCheckStub.SmartCheckV160.TcpSettingsTypeDhcpMode BusinessToService(IEntityTranslatorService service, Basics.Enumerations.TcpSettingsDhcpMode value)
        {
            // NO_DHCP is a regular mode and is mapped like the others, not treated as the absence
            // of a value.
            switch (value)
            {
            case Basics.Enumerations.TcpSettingsDhcpMode.DhcpClientQueryHostname:
                return SmartCheckStub.SmartCheckV160.TcpSettingsTypeDhcpMode.DHCP_CLIENT_QUERY_HOSTNAME;
            case Basics.Enumerations.TcpSettingsDhcpMode.DhcpClientSendHostname:
                return SmartCheckStub.SmartCheckV160.TcpSettingsTypeDhcpMode.DHCP_CLIENT_SEND_HOSTNAME;
            case Basics.Enumerations.TcpSettingsDhcpMode.DhcpServer:
                return SmartCheckStub.SmartCheckV160.TcpSettingsTypeDhcpMode.DHCP_SERVER;
            case Basics.Enumerations.TcpSettingsDhcpMode.NoDhcp:
                return SmartCheckStub.SmartCheckV160.TcpSettingsTypeDhcpMode.NO_DHCP;
        // An unmapped mode throws, so network settings are never sent with a guessed mode.
        default:
                throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Método del traductor para pasar de los valores del tipo de Servicio a los valores del tipo De negocio
        /// </summary>
        /// <param name="service">Servicio utilizado. No utilizado y preparado para aceptar null</param>
        /// <param name="value">Valor de servicio</param>
        /// <returns>Valor De negocio</returns>
        protected override Basics.Enumerations.TcpSettingsDhcpMode ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV160.TcpSettingsTypeDhcpMode value)
        {
            // Reading back must give the same mode that was written; keep both switches listing
            // the same four pairs.
            switch (value)
            {
            case SmartCheckStub.SmartCheckV160.TcpSettingsTypeDhcpMode.DHCP_CLIENT_QUERY_HOSTNAME:
                return Basics.Enumerations.TcpSettingsDhcpMode.DhcpClientQueryHostname;
            case SmartCheckStub.SmartCheckV160.TcpSettingsTypeDhcpMode.DHCP_CLIENT_SEND_HOSTNAME:
                return Basics.Enumerations.TcpSettingsDhcpMode.DhcpClientSendHostname;
            case SmartCheckStub.SmartCheckV160.TcpSettingsTypeDhcpMode.DHCP_SERVER:
                return Basics.Enumerations.TcpSettingsDhcpMode.DhcpServer;
            case SmartCheckStub.SmartCheckV160.TcpSettingsTypeDhcpMode.NO_DHCP:
                return Basics.Enumerations.TcpSettingsDhcpMode.NoDhcp;
        default:
                throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
