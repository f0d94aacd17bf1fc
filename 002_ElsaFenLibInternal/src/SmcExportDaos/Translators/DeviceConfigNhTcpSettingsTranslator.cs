/*
 * Converts between DeviceConfig, which stores the IPv4 address, netmask, DNS server and gateway as
 * integers, and NhTcpSettings, which holds them as text. One SmcIpConverter per translator serves
 * both directions, and the hostname passes through unchanged. Any exception in either direction is
 * replaced by an ArgumentException naming the source type, without the original exception
 * attached.
 */
using System;
using System.Net;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmcExportDaos.Translators.Helper;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    public class DeviceConfigNhTcpSettingsTranslator : EntityMapperTranslator<DeviceConfig, NhTcpSettings>
    {
        private readonly SmcIpConverter smcIpConverter = new SmcIpConverter();

        protected override NhTcpSettings BusinessToService(IEntityTranslatorService service, DeviceConfig value)
        {
            try
            {
                return new NhTcpSettings
                {
                    IpAddress = smcIpConverter.ConvertFromIntToUIpAddress(value.Ipv4Addr).ToString(),
                    Netmask = smcIpConverter.ConvertFromIntToUIpAddress(value.Ipv4Netmask).ToString(),
                    Hostname = value.Hostname,
                    DnsServer = smcIpConverter.ConvertFromIntToUIpAddress(value.Ipv4Dns).ToString(),
                    Gateway = smcIpConverter.ConvertFromIntToUIpAddress(value.Ipv4Gateway).ToString()
                };
            }
            catch (Exception e)
            {
                throw new ArgumentException("Cannot translate: DeviceConfig");
            }
        }

        protected override DeviceConfig ServiceToBusiness(IEntityTranslatorService service, NhTcpSettings value)
        {
            try
            {
                return new DeviceConfig
                {
                    Hostname = value.Hostname,
                    Ipv4Addr = smcIpConverter.ConvertFromIpAdressToInt(IPAddress.Parse(value.IpAddress)),
                    Ipv4Netmask = smcIpConverter.ConvertFromIpAdressToInt(IPAddress.Parse(value.Netmask)),
                    Ipv4Dns = smcIpConverter.ConvertFromIpAdressToInt(IPAddress.Parse(value.DnsServer)),
                    Ipv4Gateway = smcIpConverter.ConvertFromIpAdressToInt(IPAddress.Parse(value.Gateway))
                };
            }
            catch (Exception e)
            {
                throw new ArgumentException("Cannot translate: NhTcpSettings");
            }
        }
    }
}
