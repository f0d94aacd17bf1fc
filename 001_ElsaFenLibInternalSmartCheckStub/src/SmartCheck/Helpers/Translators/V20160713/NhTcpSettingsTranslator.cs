/*
 * Converts TCP network settings between the business entity NhTcpSettings and the service type
 * TcpSettingsType. Most fields are copied as they are, and the DHCP mode goes through the
 * translator service. Only the service-to-business direction normalizes IpAddress and Netmask
 * through StripLeadingZeroesFromIpAddress, so padded octets come back in plain form. The
 * business-to-service direction sends them unchanged. Any failure in either direction is rethrown
 * as CommunicationTranslatorException with the original exception inside.
 */
using System;
using System.Globalization;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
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

        protected override NhTcpSettings ServiceToBusiness(IEntityTranslatorService service, TcpSettingsType value)
        {
            try
            {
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TcpSettingsType)}", ex);
            }
        }

        private static string StripLeadingZeroesFromIpAddress(string address)
        {
            if (address == null)
            {
                return null;
            }

            string strippedAddress = address;
            bool isFirstOctet = true;
            // A segment that does not parse as a byte, such as 300 or an empty piece between two
            // dots, is left out of the result. If no segment parses, the input comes back
            // unchanged, because strippedAddress starts as address.
            string[] addressOctets = address.Split('.');
            foreach (string s in addressOctets)
            {
                byte addressOctet;
                bool isParsable = byte.TryParse(s, out addressOctet);

                if (isParsable)
                {
                    string strippedAddressOctet = addressOctet.ToString(CultureInfo.InvariantCulture);

                    // The first parsed segment replaces the starting copy of address, and each
                    // later one is appended after a dot.
                    if (isFirstOctet)
                    {
                        isFirstOctet = false;
                        strippedAddress = strippedAddressOctet;
                    }
                    else
                    {
                        strippedAddress = $"{strippedAddress}.{strippedAddressOctet}";
                    }
                }
            }

            return strippedAddress;
        }
    }
}
