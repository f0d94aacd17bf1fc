/*
 * Converts TCP/IP network settings between the business entity and the SmartCheck V20230919
 * service type. The DHCP mode enum is translated through the shared translator service and the
 * address strings are copied. Only the service-to-business direction normalizes values:
 * StripLeadingZeroesFromIpAddress rewrites the IP address and netmask, while the gateway and DNS
 * server pass through unchanged.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using System.Globalization;

    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

    using SmartCheckV20230919;

    public class NhTcpSettingsTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Device.NhTcpSettings, TcpSettingsType>
    {
        protected override TcpSettingsType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.Device.NhTcpSettings value)
        {
            try
            {
                // Addresses are sent exactly as stored, with no normalization in this direction.
                TcpSettingsType result = new TcpSettingsType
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
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.Device.NhTcpSettings)), 
                    exception);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.Device.NhTcpSettings ServiceToBusiness(IEntityTranslatorService service, TcpSettingsType value)
        {
            try
            {
                var result = new NhBusinessEntities.BusinessEntities.Details.Device.NhTcpSettings
                {
                    DhcpMode = service.Translate<TcpSettingsDhcpMode>(value.DhcpMode),
                    Gateway = value.Gateway,
                    Hostname = value.Hostname,
                    IpAddress = StripLeadingZeroesFromIpAddress(value.IpAddress),
                    MacAddress = value.MacAddress,
                    Netmask = StripLeadingZeroesFromIpAddress(value.Netmask),
                    DnsServer = value.DnsServer
                };

                return result;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(TcpSettingsType)),
                    exception);
            }
        }

        #region private methods
        private static string StripLeadingZeroesFromIpAddress(string address)
        {
            string strippedAddress = address;
            bool firstPartOfAddress = true;

            foreach (string addressPart in address?.Split('.') ?? Array.Empty<string>())
            {
                if (byte.TryParse(addressPart, out byte result))
                {
                    string strippedAddressPart = result.ToString(CultureInfo.InvariantCulture);

                    // The first parsed part replaces the original string outright, and each later
                    // part is appended after a dot.
                    if (firstPartOfAddress)
                    {
                        firstPartOfAddress = false;
                        strippedAddress = strippedAddressPart;
                    }
                    else
                    {
                        strippedAddress = string.Format("{0}.{1}", strippedAddress, strippedAddressPart);
                    }
                }
            }

            return strippedAddress;
        }
        #endregion
    }
}
