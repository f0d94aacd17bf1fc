/*
 * Converts network settings between the business entity and the V1.0 service message. The DHCP
 * mode enum is mapped through service.Translate between the service enum and the Basics
 * enumeration. The gateway, hostname and MAC address are copied as text. On the incoming side
 * only, the IP address and netmask go through a helper that rewrites each dotted part as a plain
 * decimal number. Failures are wrapped in CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;
    using System.Globalization;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

    /// <summary>
    /// Used for translating <see cref="NhTcpSettings"/> from V1.0
    /// </summary>
    public class NhTcpSettingsTranslator : EntityMapperTranslator<NhTcpSettings, global::ElsaFen.LibInternal.Communication.SmartCheckV100.TcpSettingsType>
    {
        /// <inheritdoc />
        protected override global::ElsaFen.LibInternal.Communication.SmartCheckV100.TcpSettingsType BusinessToService(IEntityTranslatorService service, NhTcpSettings value)
        {
            // Any exception, including one from the enum translation, is wrapped below.
            try
            {
                return new global::ElsaFen.LibInternal.Communication.SmartCheckV100.TcpSettingsType
                {
                    // The enum is converted by the translator registered with the service, not by
                    // a cast, so the two enums do not need matching numeric values.
                    DhcpMode = service.Translate<global::ElsaFen.LibInternal.Communication.SmartCheckV100.TcpSettingsTypeDhcpMode>(value.DhcpMode),
                    Gateway = value.Gateway,
                    Hostname = value.Hostname,
                    IpAddress = value.IpAddress,
                    MacAddress = value.MacAddress,
                    Netmask = value.Netmask
                };
            }
            catch (Exception ex)
            {
                // The message names NhTcpSettings, with the cause kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTcpSettings)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhTcpSettings ServiceToBusiness(IEntityTranslatorService service, global::ElsaFen.LibInternal.Communication.SmartCheckV100.TcpSettingsType value)
        {
            // Incoming addresses are normalised before storing. A null IpAddress or Netmask, as
            // with DHCP, stays null.
            try
            {
                // Gateway is copied without normalisation, unlike IpAddress and Netmask.
                return new NhTcpSettings
                {
                    DhcpMode = service.Translate<LibInternal.Basics.Enumerations.TcpSettingsDhcpMode>(value.DhcpMode),
                    Gateway = value.Gateway,
                    Hostname = value.Hostname,
                    IpAddress = StripLeadingZeroesFromIpAddress(value.IpAddress),
                    MacAddress = value.MacAddress,
                    Netmask = StripLeadingZeroesFromIpAddress(value.Netmask)
                };
            }
            catch (Exception ex)
            {
                // The message names the incoming TcpSettingsType.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(global::ElsaFen.LibInternal.Communication.SmartCheckV100.TcpSettingsType)}", ex);
            }
        }

        private static string StripLeadingZeroesFromIpAddress(string address)
        {
            // The result starts as the input, so a null string, or one in which no part parses,
            // comes back unchanged. For example, "abc" returns "abc".
            var newAddress = address;
            // The first parsed part replaces the input outright. Later parts are appended after a
            // dot, so the result never starts with one.
            var isFirst = true;
            // The null-conditional Split with an empty-array fallback lets a null address skip the
            // loop without throwing.
            foreach (var item in address?.Split('.') ?? Array.Empty<string>())
            {
                // A part parses only if it represents a value from 0 to 255. Leading zeroes
                // disappear in parsing, so "010" gives 10.
                if (byte.TryParse(item, out var resultByte))
                {
                    // Formatting with the invariant culture produces plain ASCII decimal digits,
                    // whatever the current culture.
                    var byteString = resultByte.ToString(CultureInfo.InvariantCulture);
                    if (isFirst)
                    {
                        isFirst = false;
                        newAddress = byteString;
                    }
                    else
                    {
                        // Each further part is appended after a dot, building the address left to
                        // right in its original order.
                        newAddress = $"{newAddress}.{byteString}";
                    }
                }
            }
            // The result is either the rebuilt dotted string or the unchanged input.
            return newAddress;
        }
    }
}
