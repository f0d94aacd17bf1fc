/*
 * Maps TCP/IP network settings between NhTcpSettings and the V160 TcpSettingsType. The DHCP mode
 * enum is converted through the translator service, and the address strings are copied. Only the
 * service-to-business direction normalises IpAddress and Netmask by rewriting each dotted part
 * without leading zeroes. Gateway, hostname and MAC address pass unchanged in both directions.
 */
using System;
using System.Globalization;

using ElsaFen.LibInternal.Basics.Enumerations;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160 {
    public class NhTcpSettingsTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhTcpSettings,
            TcpSettingsType> {
        protected override TcpSettingsType BusinessToService(
            IEntityTranslatorService service,
            NhTcpSettings value) {
            try {
                return new TcpSettingsType {
                    DhcpMode = service.Translate<TcpSettingsTypeDhcpMode>(value.DhcpMode),
                    Gateway = value.Gateway,
                    Hostname = value.Hostname,
                    IpAddress = value.IpAddress,
                    MacAddress = value.MacAddress,
                    Netmask = value.Netmask
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTcpSettings)}", ex);
            }
        }

        protected override NhTcpSettings ServiceToBusiness(
            IEntityTranslatorService service,
            TcpSettingsType value) {
            try {
                return new NhTcpSettings {
                    DhcpMode = service.Translate<TcpSettingsDhcpMode>(value.DhcpMode),
                    Gateway = value.Gateway,
                    Hostname = value.Hostname,
                    IpAddress = StripLeadingZeroesFromIpAddress(value.IpAddress),
                    MacAddress = value.MacAddress,
                    Netmask = StripLeadingZeroesFromIpAddress(value.Netmask)
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TcpSettingsType)}", ex);
            }
        }

        private static string StripLeadingZeroesFromIpAddress(string address) {
            var stripped = address;
            var first = true;
            // A null address gives no parts and is returned as null.
            foreach (var sub in address?.Split('.') ?? Array.Empty<string>()) {
                byte num;
                if (byte.TryParse(sub, out num)) {
                    var value = num.ToString(CultureInfo.InvariantCulture);
                    // The first part that parses replaces the whole input string, and each later
                    // part is appended after a dot.
                    if (first) {
                        first = false;
                        stripped = value;
                    } else {
                        stripped = $"{stripped}.{value}";
                    }
                }
            }

            return stripped;
        }
    }
}
