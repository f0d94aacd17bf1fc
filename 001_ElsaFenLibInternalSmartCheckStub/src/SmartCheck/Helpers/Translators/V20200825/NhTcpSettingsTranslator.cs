/*
 * Translates TCP/IP network settings between NhTcpSettings and the SCv20200825 TcpSettingsType,
 * with the DHCP mode passed through the translator service. Strings are copied as they are when
 * sending. On the way in, the IP address and the netmask are normalized by
 * StripLeadingZeroesFromIpAddress, which rebuilds a dotted address from its byte-valued fields.
 */
using System;
using System.Globalization;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

using SCv20200825 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhTcpSettingsTranslator :EntityMapperTranslator<NhTcpSettings, SCv20200825.TcpSettingsType>
    {
        protected override SCv20200825.TcpSettingsType BusinessToService(IEntityTranslatorService service, NhTcpSettings value)
        {
            try
            {
                var result = new SCv20200825.TcpSettingsType
                {
                    DhcpMode = service.Translate<SCv20200825.DhcpModeType>(value.DhcpMode),
                    Gateway = value.Gateway,
                    Hostname = value.Hostname,
                    IpAddress = value.IpAddress,
                    MacAddress = value.MacAddress,
                    Netmask = value.Netmask,
                    DnsServer = value.DnsServer,
                };
                
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTcpSettings)}", e);
            }
        }

        protected override NhTcpSettings ServiceToBusiness(IEntityTranslatorService service, SCv20200825.TcpSettingsType value)
        {
            try
            {
                // Only IpAddress and Netmask are normalized; Gateway and DnsServer keep the
                // service's text.
                var result = new NhTcpSettings
                {
                    DhcpMode = service.Translate<TcpSettingsDhcpMode>(value.DhcpMode),
                    Gateway = value.Gateway,
                    Hostname = value.Hostname,
                    IpAddress = StripLeadingZeroesFromIpAddress(value.IpAddress),
                    MacAddress = value.MacAddress,
                    Netmask = StripLeadingZeroesFromIpAddress(value.Netmask),
                    DnsServer = value.DnsServer,
                };

                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SCv20200825.TcpSettingsType)}",e);
            }
        }

        /// <summary>
        /// Strip leading zeroes from each field of the IpAddress value.
        /// </summary>
        private static string StripLeadingZeroesFromIpAddress(string address)
        {
            // The input stays the result until the first field parses. An address with no
            // byte-valued field, such as an empty string or a host name, is therefore returned
            // unchanged.
            string result = address;
            bool firstItem = true;

            // A null address gives no fields and is returned as null.
            foreach (var field in address?.Split('.') ?? Array.Empty<string>())
            {
                if (Byte.TryParse(field, out byte fieldValue))
                {
                    var normalizedField = fieldValue.ToString(CultureInfo.InvariantCulture);

                    if (firstItem)
                    {
                        firstItem = false;
                        result = normalizedField;
                    }
                    else
                    {
                        result = $"{result}.{normalizedField}";
                    }
                }
            }

            return result;
        }
    }
}
