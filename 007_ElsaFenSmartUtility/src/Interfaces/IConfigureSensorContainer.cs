/*
 * Contract that holds the network settings for configuring a sensor. They cover a mode picked from
 * an enum-backed collection, a flag for configuring one sensor, a hostname and a name. The IP
 * address, gateway and netmask each appear twice: once as a SmartProductIpAdress and once as four
 * string parts, one for each dotted-decimal octet.
 */
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities;
using ElsaFen.LibVisual.Wpf.BusinessEntities;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IConfigureSensorContainer
    {
        EnumContentsCollection Mode { get; }
        EnumContent SelectedMode { get; set; }
        bool ConfigureOneSensor { get; set; }
        SmartProductIpAdress IpAdress { get; set; }
        SmartProductIpAdress Gateway { get; set; }
        SmartProductIpAdress Netmask { get; set; }
        string Hostname { get; set; }
        string Name { get; set; }
        string IpAdressPartOne { get; set; }
        string IpAdressPartTwo { get; set; }
        string IpAdressPartThree { get; set; }
        string IpAdressPartFour { get; set; }
        string NetmaskPartOne { get; set; }
        string NetmaskPartTwo { get; set; }
        string NetmaskPartThree { get; set; }
        string NetmaskPartFour { get; set; }
        string GatewayPartOne { get; set; }
        string GatewayPartTwo { get; set; }
        string GatewayPartThree { get; set; }
        string GatewayPartFour { get; set; }
    }
}
