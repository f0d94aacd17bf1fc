/*
 * Converts network settings between NhTcpSettings and TcpSettingsType. The DHCP mode is translated
 * through service.Translate and the other strings are copied. Only the incoming direction
 * normalises addresses: IP address and netmask go through StripLeadingZeroesFromIpAddress, which
 * rebuilds the dotted text from parsed octets. Errors are wrapped in
 * CommunicationTranslatorException.
 */
using System;
using System.Globalization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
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
                    Netmask = value.Netmask
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTcpSettings)), ex);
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
                    Netmask = StripLeadingZeroesFromIpAddress(value.Netmask)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TcpSettingsType)), ex);
            }
        }

        private static string StripLeadingZeroesFromIpAddress(string address)
        {
            var stripedIP = address;
            var isFirstAddressFormatCorrect = true;

            foreach (var ip in address?.Split(new[] { '.' }) ?? Array.Empty<string>())
            {
                byte octet;
                if (byte.TryParse(ip, out octet))
                {
                    var res = octet.ToString(CultureInfo.InvariantCulture);

                    // The flag records whether any octet has been written yet. The first parsed
                    // octet replaces the original string, and later ones are appended after a dot.
                    if (isFirstAddressFormatCorrect)
                    {
                        isFirstAddressFormatCorrect = false;
                        stripedIP = res;
                    }
                    else
                    {
                        stripedIP = string.Format("{0}.{1}", stripedIP, res);
                    }
                }
            }

            return stripedIP;
        }
    }
}
