/*
 * Converts a Mitsubishi device between the business entity and the service MitsubishiDeviceType in
 * both directions. The connection held in Item is dispatched by its runtime type to the service's
 * Ethernet or RS485 translators. Nullable business numbers become a value plus a matching
 * Specified flag, and the flag turns back into null on the return trip. TransferMode is always
 * translated through the service and VersionRegister is copied as is. Any failure inside either
 * method, including an unrecognised Item, reaches the caller as a CommunicationTranslatorException
 * naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMitsubishiDeviceTranslator : EntityMapperTranslator<NhMitsubishiDevice, MitsubishiDeviceType>
    {
        protected override MitsubishiDeviceType BusinessToService(IEntityTranslatorService service, NhMitsubishiDevice value)
        {
            try
            {
                object finalItem = null;
                // finalItem stays null when Item is null or of any other type, and the check below
                // turns that into an error.
                if (value.Item is NhEthernet)
                {
                    finalItem = service.Translate<EthernetType>(value.Item);
                }

                if (value.Item is NhMitsubishiDeviceRs485)
                {
                    finalItem = service.Translate<RS485Type>(value.Item);
                }

                if (finalItem == null)
                {
                    // The ArgumentException is caught by the handler at the end of this method and
                    // rethrown wrapped, so callers only ever see the
                    // CommunicationTranslatorException.
                    throw new ArgumentException("value.item");
                }

                // A null StationNumber is sent as 0 with StationNumberSpecified false, so the
                // flag, not the number, marks absence; the same null-to-zero-plus-flag rule
                // applies to NetworkNumber and ConfigVersionCounter. Convert.ToUInt32 throws
                // OverflowException for a negative station number such as -1, and that exception
                // ends up wrapped.
                return new MitsubishiDeviceType
                {
                    Item = finalItem,
                    StationNumber = Convert.ToUInt32(value.StationNumber ?? 0),
                    StationNumberSpecified = value.StationNumber != null,
                    NetworkNumber = value.NetworkNumber ?? 0,
                    NetworkNumberSpecified = value.NetworkNumber != null,
                    TransferMode = service.Translate<TransferModeType>(value.TransferMode),
                    OutputConfigVersion = (ushort)(value.ConfigVersionCounter ?? 0),
                    OutputConfigVersionSpecified = value.ConfigVersionCounter != null,
                    VersionRegister = value.VersionRegister,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMitsubishiDevice)}", ex);
            }
        }

        protected override NhMitsubishiDevice ServiceToBusiness(IEntityTranslatorService service, MitsubishiDeviceType value)
        {
            try
            {
                object finalItem = null;
                // Mirrors the outbound dispatch: only EthernetType and RS485Type items are
                // accepted, and anything else leaves finalItem null.
                if (value.Item is EthernetType)
                {
                    finalItem = service.Translate<NhEthernet>(value.Item);
                }

                if (value.Item is RS485Type)
                {
                    finalItem = service.Translate<NhMitsubishiDeviceRs485>(value.Item);
                }

                if (finalItem == null)
                {
                    throw new ArgumentException("value.item");
                }

                // StationNumber is narrowed with Convert.ToUInt16, so a service value above 65535,
                // for example 70000, throws OverflowException and the whole translation fails
                // wrapped. A field whose Specified flag is false becomes null whatever number was
                // sent.
                var output = new NhMitsubishiDevice
                {
                    Item = finalItem,
                    StationNumber = value.StationNumberSpecified ? Convert.ToUInt16(value.StationNumber) : (int?)null,
                    NetworkNumber = value.NetworkNumberSpecified ? value.NetworkNumber : (int?)null,
                    TransferMode = service.Translate<Basics.Enumerations.TransferMode>(value.TransferMode),
                    ConfigVersionCounter = value.OutputConfigVersionSpecified ? value.OutputConfigVersion : (ushort?)null,
                    VersionRegister = value.VersionRegister,
                };
                return output;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MitsubishiDeviceType)}", ex);
            }
        }
    }
}
