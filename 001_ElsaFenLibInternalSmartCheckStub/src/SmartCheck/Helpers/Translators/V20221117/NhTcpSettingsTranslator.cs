/*
 * Converts TCP network settings between the business and service forms of this interface version.
 * The DHCP mode is translated through the translator service and the address strings are copied.
 * Only the service-to-business direction normalizes the IP address and netmask, through
 * StripLeadingZeroesFromIpAddress. Gateway, DNS server, host name and MAC address pass through
 * unchanged.
 */
using System;
using System.Globalization;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhTcpSettingsTranslator :
        EntityMapperTranslator<NhTcpSettings, TcpSettingsType>
    {
        protected override TcpSettingsType BusinessToService(IEntityTranslatorService service, NhTcpSettings value)
        {
            try
            {
                return
                    new TcpSettingsType
                    {
                        DhcpMode = service.Translate<DhcpModeType>(value.DhcpMode),
                        Gateway = value.Gateway,
                        Hostname = value.Hostname,
                        IpAddress = value.IpAddress,
                        MacAddress = value.MacAddress,
                        Netmask = value.Netmask,
                        DnsServer = value.DnsServer,
                    };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (NhTcpSettings)}", ex);
            }
        }

        protected override NhTcpSettings ServiceToBusiness(IEntityTranslatorService service, TcpSettingsType value)
        {
            try
            {
                return
                    new NhTcpSettings
                    {
                        DhcpMode = service.Translate<Basics.Enumerations.TcpSettingsDhcpMode>(value.DhcpMode),
                        Gateway = value.Gateway,
                        Hostname = value.Hostname,
                        IpAddress = StripLeadingZeroesFromIpAddress(value.IpAddress),
                        MacAddress = value.MacAddress,
                        Netmask = StripLeadingZeroesFromIpAddress(value.Netmask),
                        DnsServer = value.DnsServer,
                    };
            }
            catch (Exception ex)
            {
                // Errors from the DHCP mode translation, or from a null value, end up here with
                // their cause as the inner exception.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (TcpSettingsType)}", ex);
            }
        }

        private static string StripLeadingZeroesFromIpAddress(string address)
        {
            // Starts as the input, so a null address, an empty string or an address with no
            // parsable part comes back unchanged.
            var ret = address;
            bool first = true;
            string[] quads = address?.Split('.') ?? Array.Empty<string>();
            foreach (var quad in quads)
            {
                if (byte.TryParse(quad, out byte qByte))
                {
                    var qNormalized = qByte.ToString(CultureInfo.InvariantCulture);
                    // The first parsed part replaces the fallback value instead of being appended
                    // to it.
                    if (first)
                    {
                        first = false;
                        ret = qNormalized;
                    }
                    else
                        ret = $"{ret}.{qNormalized}";
                }
            }
            return ret;
        }
    }
}
