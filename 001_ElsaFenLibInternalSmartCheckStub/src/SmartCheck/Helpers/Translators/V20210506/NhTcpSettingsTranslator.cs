/*
 * Converts TCP/IP network settings between the business entity and the service type. DHCP mode is
 * translated through the service, and the other fields are copied. On the way into the business
 * entity, the IP address and netmask are normalised by StripLeadingZeroesFromIpAddress. Failures
 * in either direction are wrapped in CommunicationTranslatorException.
 */
using System;
using System.Globalization;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhTcpSettingsTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhTcpSettings, TcpSettingsType>
    {
        #region Overrides of EntityMapperTranslator

        protected override TcpSettingsType BusinessToService(IEntityTranslatorService service, NhTcpSettings value)
        {
            try
            {
                // Outbound values are copied verbatim. No leading-zero normalisation is applied in
                // this direction.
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
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}", typeof(NhTcpSettings)), ex);
            }
        }

        protected override NhTcpSettings ServiceToBusiness(IEntityTranslatorService service, TcpSettingsType value)
        {
            try
            {
                // Only IpAddress and Netmask are normalised. Gateway and DnsServer keep whatever
                // form the service delivered.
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
                throw new CommunicationTranslatorException(string.Format(@"Cannot translate {0}",
                    typeof(TcpSettingsType)), ex);
            }
        }

        private static string StripLeadingZeroesFromIpAddress(string address)
        {
            string retVal = address;

            bool first = true;
            // A null address yields an empty sequence here, so the loop is skipped and retVal
            // still holds null.
            foreach (string part in address?.Split('.') ?? Array.Empty<string>())
            {
                if (byte.TryParse(part, out byte parsed))
                {
                    // InvariantCulture keeps the digits culture-neutral. byte.TryParse without a
                    // culture argument uses the current culture and accepts surrounding
                    // whitespace, so " 7" becomes "7".
                    string formatted = parsed.ToString(CultureInfo.InvariantCulture);

                    if (first)
                    {
                        first = false;
                        retVal = formatted;
                    }
                    else
                    {
                        retVal = string.Format("{0}.{1}", retVal, formatted);
                    }
                }
            }

            return retVal;
        }

        #endregion
    }
}
