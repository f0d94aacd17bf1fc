using System;
using System.Globalization;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Maps network settings. Only the inbound direction normalises addresses, so values are stored
    /// without leading zeroes but sent out unchanged.
    /// </summary>
    public class NhTcpSettingsTranslator : EntityMapperTranslator<NhTcpSettings, TcpSettingsType>
    {
        protected override TcpSettingsType BusinessToService(IEntityTranslatorService service, NhTcpSettings value)
        {
            try
            {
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTcpSettings)}", ex);
            }
        }

        /// <summary>
        /// IpAddress and Netmask are normalised before storage. Gateway and DnsServer are copied as
        /// they are.
        /// </summary>
        protected override NhTcpSettings ServiceToBusiness(IEntityTranslatorService service, TcpSettingsType value)
        {
            try
            {
                return new NhTcpSettings
                {
                    DhcpMode = service.Translate<Basics.Enumerations.TcpSettingsDhcpMode>(value.DhcpMode),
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TcpSettingsType)}", ex);
            }
        }

        /// <summary>
        /// Some versions of DSM will send IP addresses with leading zeroes. For example, SmartCheckManager will send 001.010.100.001 for an IP address of 1.10.100.1.
        /// This will fail when trying to save it to the database since Postgres doesn't understand this. Therefore, we'll have to strip the leading zeroes from the IP address.
        /// This only applies to IP addresses. It does not apply to something like the host name.
        /// </summary>
        /// <param name="address">The IP address to strip leading 0s from.</param>
        private static string StripLeadingZeroesFromIpAddress(string address)
        {
            // If no part parses as a byte, the input is returned unchanged, for example a host
            // name or an empty string.
            var result = address;
            var isFirstOctet = true;

            // A null address gives no parts and is returned as null.
            foreach (string part in address?.Split('.') ?? Array.Empty<string>())
            {
                if (byte.TryParse(part, out var octet))
                {
                    // Parsing and reprinting removes leading zeroes, so "010" gives "10" and "000"
                    // gives "0". The invariant culture keeps the digits plain.
                    string newPart = octet.ToString(CultureInfo.InvariantCulture); 
                    if (isFirstOctet)
                    {
                        isFirstOctet = false;
                        result = newPart;
                    }
                    else
                    {
                        result = $"{result}.{newPart}";
                    }
                }
            }

            return result;
        }
    }
}
