/*
 * Converts network settings between NhTcpSettings and TcpSettingsType. The DHCP mode goes through
 * the translator service, and the address strings are copied as they are. On the way in, the IP
 * address and netmask are rewritten without leading zeroes in each dotted part. Failures in either
 * direction are wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    [SuppressMessage("Minor Code Smell", "S2436:.NET types and methods should not have too many generic parameters, interfaces should have none", Justification = "Types are actually needed")]
    public class NhTcpSettingsTranslator : EntityMapperTranslator<NhTcpSettings, TcpSettingsType>
    {
        /// <inheritdoc />
        protected override TcpSettingsType BusinessToService(IEntityTranslatorService service, NhTcpSettings value)
        {
            try
            {
                // The outgoing direction copies every address string unchanged; only the DHCP mode
                // needs the service.
                var result = new TcpSettingsType
                {
                    DhcpMode = service.Translate<DhcpModeType>(value.DhcpMode),
                    Gateway = value.Gateway,
                    Hostname = value.Hostname,
                    IpAddress = value.IpAddress,
                    MacAddress = value.MacAddress,
                    Netmask = value.Netmask,
                    DnsServer = value.DnsServer
                };
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTcpSettings)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTcpSettings ServiceToBusiness(IEntityTranslatorService service, TcpSettingsType value)
        {
            try
            {
                // Only IpAddress and Netmask are normalized; Gateway and DnsServer keep the
                // received text.
                var result = new NhTcpSettings
                {
                    DhcpMode = service.Translate<Basics.Enumerations.TcpSettingsDhcpMode>(value.DhcpMode),
                    Gateway = value.Gateway,
                    Hostname = value.Hostname,
                    IpAddress = StripLeadingZeroesFromIpAddress(value.IpAddress),
                    MacAddress = value.MacAddress,
                    Netmask = StripLeadingZeroesFromIpAddress(value.Netmask),
                    DnsServer = value.DnsServer
                };
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TcpSettingsType)}", e);
            }
        }

        private static string StripLeadingZeroesFromIpAddress(string address)
        {
            string result = address;
            bool first = true;
            // A null address gives an empty loop, so null is returned as it came in.
            foreach (string part in address?.Split('.') ?? Array.Empty<string>())
            {
                // A part that is not a byte, such as "256" or "x", is left out of the result. If
                // no part parses, result is never reassigned and the original string is returned.
                if (byte.TryParse(part, out byte partNumber))
                {
                    string partString = partNumber.ToString(CultureInfo.InvariantCulture);
                    if (first)
                    {
                        first = false;
                        result = partString;
                    }
                    else
                    {
                        // Each later byte is appended after a dot; the first one replaced the
                        // original string.
                        result = $"{result}.{partString}";
                    }
                }
            }
            return result;
        }
    }
}
