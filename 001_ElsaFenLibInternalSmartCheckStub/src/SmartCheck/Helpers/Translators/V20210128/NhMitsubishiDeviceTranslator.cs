/*
 * Converts a Mitsubishi device description between the business model and the service type, in
 * both directions. The connection item is dispatched on its runtime type to the translator
 * service. Optional numbers are carried as a value plus a Specified flag on the service side and
 * as nullable fields on the business side. The transfer mode is translated through the service.
 * Any failure, an unmatched item included, is rethrown as a CommunicationTranslatorException that
 * names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhMitsubishiDeviceTranslator : EntityMapperTranslator<NhMitsubishiDevice, MitsubishiDeviceType>
    {

        protected override MitsubishiDeviceType BusinessToService(IEntityTranslatorService service, NhMitsubishiDevice value)
        {
            try
            {
                object item = null;
                if (value.Item is NhBusinessEntities.BusinessEntities.Details.NhEthernet)
                {
                    item = service.Translate<EthernetType>(value.Item);
                }

                if (value.Item is NhMitsubishiDeviceRs485)
                {
                    item = service.Translate<RS485Type>(value.Item);
                }

                // Item is still null here when value.Item is null, is neither Ethernet nor RS485,
                // or its translation returned null; the ArgumentException is caught below and
                // wrapped.
                if (item == null)
                {
                    throw new ArgumentException("value.item");
                }

                // A null StationNumber is sent as 0 with StationNumberSpecified false, and a
                // negative one makes Convert.ToUInt32 throw an OverflowException, which is
                // wrapped. ConfigVersionCounter uses a plain ushort cast instead, so in an
                // unchecked context 65537 becomes 1.
                return new MitsubishiDeviceType()
                {
                    Item = item,
                    StationNumber = Convert.ToUInt32(value.StationNumber ?? 0),
                    StationNumberSpecified = value.StationNumber != null,
                    NetworkNumber = value.NetworkNumber ?? 0,
                    NetworkNumberSpecified = value.NetworkNumber != null,
                    TransferMode = service.Translate<TransferModeType>(value.TransferMode),
                    OutputConfigVersion = (ushort)(value.ConfigVersionCounter ?? 0),
                    OutputConfigVersionSpecified = value.ConfigVersionCounter != null,
                    VersionRegister = value.VersionRegister
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMitsubishiDevice)), ex);
            }
        }

        protected override NhMitsubishiDevice ServiceToBusiness(IEntityTranslatorService service, MitsubishiDeviceType value)
        {
            try
            {
                object item = null;
                if (value.Item is EthernetType)
                {
                    item = service.Translate<NhBusinessEntities.BusinessEntities.Details.NhEthernet>(value.Item);
                }

                if (value.Item is RS485Type)
                {
                    item = service.Translate<NhMitsubishiDeviceRs485>(value.Item);
                }

                if (item == null)
                {
                    throw new ArgumentException("value.item");
                }

                // Fields whose Specified flag is false become null whatever value was sent.
                // Convert.ToUInt16 rejects a StationNumber above 65535, so 70000 fails the whole
                // translation, while 500 becomes 500.
                return new NhMitsubishiDevice
                {
                    Item = item,
                    StationNumber = value.StationNumberSpecified ? (int?)Convert.ToUInt16(value.StationNumber) : null,
                    NetworkNumber = value.NetworkNumberSpecified ? (int?)value.NetworkNumber : null,
                    TransferMode = service.Translate<Basics.Enumerations.TransferMode>(value.TransferMode),
                    ConfigVersionCounter = value.OutputConfigVersionSpecified ? (int?)value.OutputConfigVersion : null,
                    VersionRegister = value.VersionRegister
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MitsubishiDeviceType)), ex);
            }
        }
    }
}
