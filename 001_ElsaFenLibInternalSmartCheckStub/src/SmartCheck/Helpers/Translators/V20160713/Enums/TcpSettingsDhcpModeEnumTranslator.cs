using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using DhcpModeType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.DhcpModeType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
  /// <summary>
  ///   Class TcpSettingsDhcpModeEnumTranslator.
  ///   Implements the <see cref="EntityMapperTranslator{TcpSettingsDhcpMode,DhcpModeType}" />
  /// </summary>
  /// <seealso cref="EntityMapperTranslator{TcpSettingsDhcpMode,DhcpModeType}" />
  public class TcpSettingsDhcpModeEnumTranslator : EntityMapperTranslator<TcpSettingsDhcpMode, DhcpModeType>
  {
    /// <summary>
    ///   The not defined
    /// </summary>
    private const string NotDefined = "Unknown DHCP mode";

    /// <summary>
    ///   Converts the source object to a destionation object of the type you specify by calling the custom conversion
    ///   method you provide from within the nested configuration procedure.
    /// </summary>
    /// <param name="service">The service.</param>
    /// <param name="value">The object to be converted.</param>
    /// <returns>DhcpModeType.</returns>
    /// <exception cref="CommunicationTranslatorException">Unknown DHCP mode</exception>
    protected override DhcpModeType BusinessToService(IEntityTranslatorService service, TcpSettingsDhcpMode value)
    {
      // The business names differ from the service names (Off against NO_DHCP, ServerMode against
      // DHCP_SERVER), so this pairing is kept by hand in both directions.
      switch (value)
      {
        case TcpSettingsDhcpMode.DhcpClientQueryHostname:
          return DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME;

        case TcpSettingsDhcpMode.DhcpClientSendHostname:
          return DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME;

        case TcpSettingsDhcpMode.DhcpServer:
          return DhcpModeType.DHCP_SERVER;

        // Off is mapped like any other mode; it never falls through to the default.
        case TcpSettingsDhcpMode.NoDhcp:
          return DhcpModeType.NO_DHCP;

        // Unlisted values throw, so no address mode is sent to the device unless it is chosen
        // explicitly.
        default:
          throw new CommunicationTranslatorException(NotDefined);
      }
    }

    /// <summary>
    ///   Converts the source object to a destionation object of the type you specify by calling the custom conversion
    ///   method you provide from within the nested configuration procedure.
    /// </summary>
    /// <param name="service">The service.</param>
    /// <param name="value">The object to be converted.</param>
    /// <returns>TcpSettingsDhcpMode.</returns>
    /// <exception cref="CommunicationTranslatorException">Unknown DHCP mode</exception>
    protected override TcpSettingsDhcpMode ServiceToBusiness(IEntityTranslatorService service, DhcpModeType value)
    {
      // Inverse of BusinessToService; the two client modes differ only in whether the hostname is
      // queried or sent, and each must map back to its own business value.
      switch (value)
      {
        case DhcpModeType.DHCP_CLIENT_QUERY_HOSTNAME:
          return TcpSettingsDhcpMode.DhcpClientQueryHostname;

        case DhcpModeType.DHCP_CLIENT_SEND_HOSTNAME:
          return TcpSettingsDhcpMode.DhcpClientSendHostname;

        case DhcpModeType.DHCP_SERVER:
          return TcpSettingsDhcpMode.DhcpServer;

        case DhcpModeType.NO_DHCP:
          return TcpSettingsDhcpMode.NoDhcp;

        // A mode the device reports that is missing here throws rather than being mapped to a
        // nearby mode.
        default:
          throw new CommunicationTranslatorException(NotDefined);
      }
    }
  }
}
