namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;

    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// Class for mapping <see cref="NhEtherNetIPInfoType"/> to <see cref="EtherNetIPInfoType"/> and vice versa
    /// </summary>
    public class NhEtherNetIpInfoTypeTranslator : EntityMapperTranslator<NhEtherNetIPInfoType, EtherNetIPInfoType>
    {

        /// <summary>
        /// Translates a business object into a service entity.
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The business object that needs to be translated</param>
        /// <returns>The service entity that as translated from the business object.</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the business object cannot be translated.</exception>
        protected override EtherNetIPInfoType BusinessToService(IEntityTranslatorService service, NhEtherNetIPInfoType value)
        {
            try
            {
                // This is a flat field-by-field copy. Addresses, MAC, netmask and names are passed
                // through without any parsing or checks.
                EtherNetIPInfoType result = new EtherNetIPInfoType
                {
                    SerialNumber = value.SerialNumber,
                    FirmwareVersion = value.FirmwareVersion,
                    MAC = value.MAC,
                    DHCPEnabled = value.DHCPEnabled,
                    IPv4Address = value.IPv4Address,
                    Netmask = value.Netmask,
                    Gateway = value.Gateway,
                    StationName = value.StationName,
                    ControllerIPv4Address = value.ControllerIPv4Address,
                    ControllerStationName = value.ControllerStationName,
                    Status = value.Status
                };
                return result;
            }
            catch (Exception ex)
            {

                // Wrapping keeps this translator's error contract the same as its sibling
                // translators.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEtherNetIPInfoType)}", ex);
            }
        }

        /// <summary>
        /// Translate a service entity to a business object
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The service entity that must be translated</param>
        /// <returns>The business object resulting from the translation</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the service entity cannot be translated</exception>
        protected override NhEtherNetIPInfoType ServiceToBusiness(IEntityTranslatorService service, EtherNetIPInfoType value)
        {
            try
            {
                // The field set matches the outgoing mapping exactly, so a round trip keeps every
                // value.
                NhEtherNetIPInfoType result = new NhEtherNetIPInfoType
                {
                    SerialNumber = value.SerialNumber,
                    FirmwareVersion = value.FirmwareVersion,
                    MAC = value.MAC,
                    DHCPEnabled = value.DHCPEnabled,
                    IPv4Address = value.IPv4Address,
                    Netmask = value.Netmask,
                    Gateway = value.Gateway,
                    StationName = value.StationName,
                    ControllerIPv4Address = value.ControllerIPv4Address,
                    ControllerStationName = value.ControllerStationName,
                    Status = value.Status
                };
                return result;
            }
            catch (Exception ex)
            {

                throw new CommunicationTranslatorException($"Cannot translate {typeof(EtherNetIPInfoType)}", ex);
            }
        }
    }
}
