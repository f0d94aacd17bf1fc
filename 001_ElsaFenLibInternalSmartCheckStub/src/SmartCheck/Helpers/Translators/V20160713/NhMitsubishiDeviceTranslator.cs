/*
 * Converts a Mitsubishi device between its business form and MitsubishiDeviceType, in both
 * directions. Each direction first resolves the Item, which must be an Ethernet or an RS485
 * connection, by passing it back to the translator service. It then copies the numeric settings,
 * turning nullable business values into value-plus-Specified pairs and back again. Any failure,
 * including a null or unsupported Item, is rethrown as CommunicationTranslatorException, which
 * names the source type and keeps the original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMitsubishiDeviceTranslator :
        EntityMapperTranslator<NhMitsubishiDevice, MitsubishiDeviceType>
    {
        protected override MitsubishiDeviceType BusinessToService(IEntityTranslatorService service,
            NhMitsubishiDevice value)
        {
            try
            {
                Object item = null;
                // These type tests choose which nested translation the service performs. A null
                // Item matches neither test.
                if (value.Item is NhBusinessEntities.BusinessEntities.Details.NhEthernet)
                {
                    item = service.Translate<EthernetType>(value.Item);
                }
                if (value.Item is NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi.NhMitsubishiDeviceRs485)
                {
                    item = service.Translate<RS485Type>(value.Item);
                }
                // Item is still null here when value.Item is null or of any other type. The
                // ArgumentException thrown here is caught below and wrapped.
                if (item == null)
                {
                    throw new ArgumentException("value.item");
                }

                // A null field is sent as 0 with its Specified flag set to false, so the
                // serialized form leaves it out and ServiceToBusiness reads it back as null. A
                // negative StationNumber makes Convert.ToUInt32 throw an OverflowException.
                return new MitsubishiDeviceType()
                {
                    Item = item,

                    StationNumber = Convert.ToUInt32(value.StationNumber ?? 0),
                    StationNumberSpecified = value.StationNumber.HasValue,

                    NetworkNumber = value.NetworkNumber ?? 0,
                    NetworkNumberSpecified = value.NetworkNumber.HasValue,

                    TransferMode = service.Translate<TransferModeType>(value.TransferMode),

                    OutputConfigVersion = (ushort) (value.ConfigVersionCounter ?? 0),
                    OutputConfigVersionSpecified = value.ConfigVersionCounter.HasValue,

                    VersionRegister = value.VersionRegister
                };
            }
            catch (Exception e)
            {
                // Every exception from the try block ends up here, including the ArgumentException
                // for Item, so callers only ever see CommunicationTranslatorException.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (NhMitsubishiDevice)), e);
            }
        }

        protected override NhMitsubishiDevice ServiceToBusiness(IEntityTranslatorService service, MitsubishiDeviceType value)
        {
            try
            {
                Object item = null;
                // This is the same two-way dispatch as in BusinessToService, but it tests the
                // service-side types.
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

                // A field whose Specified flag is false becomes null, whatever its raw value is.
                // StationNumber is narrowed through Convert.ToUInt16: 500 passes and stays 500,
                // but 70000 is above 65535, so it throws an OverflowException that is wrapped
                // below. TransferMode has no Specified flag and is translated on every call.
                return new NhMitsubishiDevice()
                {
                    Item = item,

                    StationNumber = value.StationNumberSpecified
                            ? (int?) Convert.ToUInt16(value.StationNumber)
                            : null,

                    NetworkNumber = value.NetworkNumberSpecified
                            ? (int?) value.NetworkNumber
                            : null,

                    TransferMode = service.Translate<Basics.Enumerations.TransferMode>(value.TransferMode),

                    ConfigVersionCounter = value.OutputConfigVersionSpecified
                            ? (ushort?) value.OutputConfigVersion
                            : null,

                    VersionRegister = value.VersionRegister
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (MitsubishiDeviceType)), e);
            }
        }
    }
}
