/*
 * Converts a Mitsubishi device between its business and service forms in both directions. Each
 * direction first picks the connection item by its runtime type (Ethernet or RS-485) and hands it
 * to service.Translate. It then copies the station, network and config-version numbers, turning
 * nullable values into a value plus a Specified flag and back. Any failure reaches the caller as a
 * CommunicationTranslatorException that wraps the original exception.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhMitsubishiDeviceTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhMitsubishiDevice, MitsubishiDeviceType>
    {
        protected override MitsubishiDeviceType BusinessToService(IEntityTranslatorService service,
            NhMitsubishiDevice value)
        {
            try
            {
                // Stays null unless Item is one of the two known connection types, so a null or
                // unrecognised Item makes the check below throw.
                object item=null;

                if (value.Item is NhEthernet)
                {
                    item = service.Translate<EthernetType>(value.Item);
                }

                if (value.Item is NhMitsubishiDeviceRs485)
                {
                    item = service.Translate<RS485Type>(value.Item);
                }

                // This check also trips when service.Translate returns null. The ArgumentException
                // is caught below and wrapped, so callers only see it as an inner exception.
                if (item == null)
                {
                    throw new ArgumentException("value.item");
                }


                // Each nullable number becomes a value plus a Specified flag, so a null
                // StationNumber is sent as 0 with StationNumberSpecified false. A negative
                // StationNumber makes Convert.ToUInt32 throw OverflowException. In the default
                // unchecked context the ushort cast keeps only the low 16 bits, so a
                // ConfigVersionCounter of 65537 is sent as 1.
                return new MitsubishiDeviceType()
                {
                    Item = item,
                    StationNumber = Convert.ToUInt32(value.StationNumber??0),
                    StationNumberSpecified = value.StationNumber.HasValue,
                    NetworkNumber = value.NetworkNumber.GetValueOrDefault(),
                    NetworkNumberSpecified = value.NetworkNumber.HasValue,
                    TransferMode = service.Translate<TransferModeType>(value.TransferMode),
                    OutputConfigVersion = (ushort)(value.ConfigVersionCounter??0),
                    OutputConfigVersionSpecified = value.ConfigVersionCounter.HasValue,
                    VersionRegister = value.VersionRegister
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMitsubishiDevice)}",ex);
            }
        }

        protected override NhMitsubishiDevice ServiceToBusiness(IEntityTranslatorService service,
            MitsubishiDeviceType value)
        {
            try
            {
                object item=null;

                if (value.Item is EthernetType)
                {
                    item = service.Translate<NhEthernet>(value.Item);
                }

                if (value.Item is RS485Type)
                {
                    item = service.Translate<NhMitsubishiDeviceRs485>(value.Item);
                }

                if (item==null)
                {
                    throw new ArgumentException("value.item");
                }

                // The Specified flags decide between null and a value. StationNumber passes
                // through Convert.ToUInt16, so a received station number above 65535, such as
                // 70000, throws OverflowException and fails the whole translation; only 0 to 65535
                // is accepted.
                return new NhMitsubishiDevice()
                {
                    Item=item,
                    StationNumber=value.StationNumberSpecified?Convert.ToInt32(Convert.ToUInt16(value.StationNumber)):(int?)null,
                    NetworkNumber =value.NetworkNumberSpecified? value.NetworkNumber:(int?)null,
                    TransferMode = service.Translate<Basics.Enumerations.TransferMode>(value.TransferMode),
                    ConfigVersionCounter = value.OutputConfigVersionSpecified?(int?)value.OutputConfigVersion:null,
                    VersionRegister = value.VersionRegister
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(MitsubishiDeviceType)}",ex);
            }
        }
    }
}
