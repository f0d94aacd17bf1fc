/*
 * Holds the network settings entered for sensor configuration: a mode picked from an enum
 * collection and whether one sensor or many are configured. It also holds host and device name,
 * plus IP address, netmask and gateway. Each address is kept both as a SmartProductIpAdress and as
 * four string parts, one per dotted-quad octet.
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

        /// <summary>
        /// The string parts can hold incomplete input, and nothing here ties them to IpAdress, so
        /// implementers keep both in step.
        /// </summary>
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
