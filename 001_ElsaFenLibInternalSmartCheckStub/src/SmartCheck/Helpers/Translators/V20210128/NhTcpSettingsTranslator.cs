/*
 * Translates TCP/IP network settings between the business entity and the service type. DHCP mode
 * goes through the translator service, and the address strings are copied. On the way into the
 * business side, however, the IP address and netmask are normalised by
 * StripLeadingZeroesFromIpAddress, which rebuilds a dotted address from the parts that parse as
 * bytes. Errors in either direction are rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Attributes.Application;
using System;
using System.Globalization;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Translator from  NhTcpSettings to TcpSettingsType
    /// </summary>
    [CommunicationMapHelper]
    public class NhTcpSettingsTranslator :
        EntityMapperTranslator<NhTcpSettings, TcpSettingsType>
    {
        /// <summary>
        /// Translator of TcpSettingsType &lt;-&gt; NhTcpSettings
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Business value</param>
        /// <returns>SOAP value</returns>
        protected override TcpSettingsType BusinessToService(
                                                     IEntityTranslatorService service,
                                                     NhTcpSettings value)
        {
            try
            {
                // Outgoing addresses are sent exactly as stored, with no normalisation; only the
                // DHCP mode is converted by the service.
                return new TcpSettingsType
                {
                    DhcpMode = service.Translate<DhcpModeType>(value.DhcpMode),
                    Gateway = value.Gateway,
                    Hostname = value.Hostname,
                    IpAddress = value.IpAddress,
                    MacAddress = value.MacAddress,
                    Netmask = value.Netmask,
                    DnsServer = value.DnsServer
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTcpSettings)}",
                                                           ex);
            }
        }

        /// <summary>
        /// Basic translator of TcpSettingsType &lt;-&gt; NhTcpSettings
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">SOAP value</param>
        /// <returns>Business value</returns>
        protected override NhTcpSettings ServiceToBusiness(
                                                     IEntityTranslatorService service,
                                                     TcpSettingsType value)
        {
            try
            {
                // Only IpAddress and Netmask are normalised. Gateway, DnsServer, Hostname and
                // MacAddress pass through unchanged.
                return new NhTcpSettings
                {
                    DhcpMode = service.Translate<TcpSettingsDhcpMode>(value.DhcpMode),
                    Gateway = value.Gateway,
                    Hostname = value.Hostname,
                    IpAddress = StripLeadingZeroesFromIpAddress(value.IpAddress),
                    MacAddress = value.MacAddress,
                    Netmask = StripLeadingZeroesFromIpAddress(value.Netmask),
                    DnsServer = value.DnsServer
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TcpSettingsType)}",
                                                           ex);
            }
        }

        private static string StripLeadingZeroesFromIpAddress(string address)
        {
            var result = address;
            // Marks that no part has been written yet. The first part that parses replaces the raw
            // input in result instead of being appended to it.
            var first = true;
            
            // A null address yields no parts, so the loop is skipped and result stays null. An
            // empty string yields one empty part, which fails to parse and leaves result empty.
            foreach (var octet in address?.Split('.') ?? Array.Empty<string>())
            {
                if (byte.TryParse(octet, out var n))
                {
                    // Formatting the parsed byte drops any leading zeros, so "007" becomes "7".
                    // InvariantCulture fixes the culture used for the formatting.
                    var current = n.ToString(CultureInfo.InvariantCulture);
                
                    if(first)
                    {
                        first = false;
                        result = current;
                    }
                    else
                    {
                        // Each later part that parses is appended after a dot. Skipped parts add
                        // nothing, so no empty segments appear.
                        result = $"{result}.{current}";
                    }
                    
                }
                
            }

            return result;
        }
    }
}
