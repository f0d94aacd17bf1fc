/*
 * Converts network settings between NhTcpSettings and the V20250623 TcpSettingsType. The DHCP mode
 * enumeration is translated through the service, and the address strings are copied. When reading
 * from the service side, the IP address and netmask are normalised by
 * StripLeadingZeroesFromIpAddress, which drops leading zeroes from each dotted octet. Gateway, DNS
 * server and the outgoing direction keep the strings as given.
 */
using System;
using System.Globalization;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhTcpSettingsTranslator : EntityMapperTranslator<NhTcpSettings, SmartCheckStub.SmartCheckV20250623.TcpSettingsType>
    {
        protected override SmartCheckStub.SmartCheckV20250623.TcpSettingsType BusinessToService(IEntityTranslatorService service, NhTcpSettings value)
        {
            try
            {
                return new SmartCheckStub.SmartCheckV20250623.TcpSettingsType()
                {
                    DhcpMode = service.Translate<SmartCheckStub.SmartCheckV20250623.DhcpModeType>(value.DhcpMode),
                    Gateway = value.Gateway,
                    Hostname = value.Hostname,
                    IpAddress = value.IpAddress,
                    MacAddress = value.MacAddress,
                    Netmask = value.Netmask,
                    DnsServer = value.DnsServer
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTcpSettings)), exception);
            }
        }

        protected override NhTcpSettings ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.TcpSettingsType value)
        {
            try
            {
                return new NhTcpSettings()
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
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.TcpSettingsType)), exception);
            }
        }

        private static string StripLeadingZeroesFromIpAddress(string address)
        {
            // Stays the input unchanged when no octet parses, for example on an empty string or
            // null.
            string result = address;
            // Stays true until the first octet parses. That octet replaces the input string, and
            // every later octet is appended after a dot.
            bool firstNumberFound = true;

            foreach (var octet in address?.Split('.') ?? Array.Empty<string>())
            {
                byte octetNumber;

                if (byte.TryParse(octet, out octetNumber))
                {
                    // Invariant culture keeps the digits plain whatever the thread culture is.
                    string convertedOctet = octetNumber.ToString(CultureInfo.InvariantCulture);
                    if (firstNumberFound)
                    {

                        // Overwrite the result string with the stripped (first) number
                        result = convertedOctet;
                        firstNumberFound = false;
                    }
                    else
                    {
                        result = string.Format("{0}.{1}", result, convertedOctet);
                    }
                }
            }
            return result;
        }
    }
}
