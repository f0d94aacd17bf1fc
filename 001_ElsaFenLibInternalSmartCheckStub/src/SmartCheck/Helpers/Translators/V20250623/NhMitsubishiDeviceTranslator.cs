using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{

    /// <summary>
    /// Converts a Mitsubishi device between the business entity and the service type. Its
    /// connection Item must be Ethernet or RS485, and each is translated through the service.
    /// Optional numbers use the service type's Specified flags. The transfer mode is always
    /// translated through the service. Range and choice errors are rewrapped as
    /// CommunicationTranslatorException.
    /// </summary>
    public class NhMitsubishiDeviceTranslator : EntityMapperTranslator<NhMitsubishiDevice, MitsubishiDeviceType>
    {
        protected override MitsubishiDeviceType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMitsubishiDevice value)
        {
            try
            {
                // Item is left null if the input's Item is neither NhEthernet nor
                // NhMitsubishiDeviceRs485, including when it is null. It also stays null if the
                // service returns null. The check below then throws, and the catch wraps that.
                object item = null;
                if (value.Item is NhEthernet) { item = service.Translate<EthernetType>(value.Item); }
                if (value.Item is NhMitsubishiDeviceRs485) { item = service.Translate<RS485Type>(value.Item); }
                if (item == null) { throw new ArgumentException("value.item"); }
                
                return new MitsubishiDeviceType
                {
                    Item = item,
                    StationNumber = Convert.ToUInt32(value.StationNumber.GetValueOrDefault()),
                    StationNumberSpecified = value.StationNumber.HasValue,
                    NetworkNumber = value.NetworkNumber.GetValueOrDefault(),
                    NetworkNumberSpecified = value.NetworkNumber.HasValue,
                    TransferMode = service.Translate<TransferModeType>(value.TransferMode),
                    OutputConfigVersion = (UInt16)value.ConfigVersionCounter.GetValueOrDefault(),
                    OutputConfigVersionSpecified = value.ConfigVersionCounter.HasValue,
                    VersionRegister = value.VersionRegister
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMitsubishiDevice)), e);
            }
        }

        protected override NhMitsubishiDevice ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MitsubishiDeviceType value)
        {
            try
            {
                // The incoming choice mirrors the outgoing one. An Item of any other type, or
                // null, leaves item null and is rejected below.
                object item = null;
                if (value.Item is EthernetType)
                {
                    item = service.Translate<NhEthernet>(value.Item);
                }
                if (value.Item is RS485Type)
                {
                    item = service.Translate<NhMitsubishiDeviceRs485>(value.Item);
                }
                if (item == null) { throw new ArgumentException("value.item"); }

                return new NhMitsubishiDevice { 
                    Item = item,
                    StationNumber = value.StationNumberSpecified ? (int?)Convert.ToUInt16(value.StationNumber) : null,
                    NetworkNumber = value.NetworkNumberSpecified ? (int?)value.NetworkNumber : null,
                    TransferMode = service.Translate<TransferMode>(value.TransferMode),
                    ConfigVersionCounter = value.OutputConfigVersionSpecified ? (int?)value.OutputConfigVersion : null,
                    VersionRegister = value.VersionRegister 
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MitsubishiDeviceType)), e);
            }
        }
    }
}
