/*
 * Translates a Mitsubishi device between the business entity and the service type, in both
 * directions. Each direction first resolves the connection choice held in Item, testing RS485
 * before Ethernet, and hands that conversion to the translator service. It then copies the scalar
 * settings, pairing each nullable business value with the service's value-plus-Specified members.
 * Any failure, including an Item that matches neither choice, reaches the caller as a
 * CommunicationTranslatorException that wraps the cause.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMitsubishiDeviceTranslator : EntityMapperTranslator<NhMitsubishiDevice, MitsubishiDeviceType>
    {
        protected override MitsubishiDeviceType BusinessToService(IEntityTranslatorService service, NhMitsubishiDevice value)
        {
            try
            {
                object serviceChoiceValue = null;
                // The RS485 test runs before the Ethernet one. A null Item, an Item of neither
                // type, or a Translate call that returns null leaves serviceChoiceValue null.
                if ((value.Item as NhMitsubishiDeviceRs485) != null)
                {
                    serviceChoiceValue = service.Translate<RS485Type>(value.Item as NhMitsubishiDeviceRs485);
                }
                else if ((value.Item as NhEthernet) != null)
                {
                    serviceChoiceValue = service.Translate<EthernetType>(value.Item as NhEthernet);
                }
                if (serviceChoiceValue == null)
                {
                    // This is thrown inside the try, so the caller never receives the
                    // ArgumentException directly: the catch below wraps it.
                    throw new ArgumentException("value.item");
                }

                // Convert.ToUInt32 turns a null StationNumber into 0, and StationNumberSpecified
                // false tells the receiver to ignore it. A negative station number makes Convert
                // throw OverflowException, which is then wrapped. ConfigVersionCounter is narrowed
                // with a plain cast instead of Convert, so it gets no range check like the station
                // number's. A missing counter becomes 0 with OutputConfigVersionSpecified false.
                return new MitsubishiDeviceType
                {
                    Item = serviceChoiceValue,
                    StationNumber = Convert.ToUInt32(value.StationNumber),
                    StationNumberSpecified = value.StationNumber.HasValue,
                    NetworkNumber = value.NetworkNumber ?? 0,
                    NetworkNumberSpecified = value.NetworkNumber.HasValue,
                    TransferMode = service.Translate<TransferModeType>(value.TransferMode),
                    OutputConfigVersion = (ushort)(value.ConfigVersionCounter ?? 0),
                    OutputConfigVersionSpecified = value.ConfigVersionCounter.HasValue,
                    VersionRegister = value.VersionRegister
                };
            }
            catch (Exception ex)
            {
                // The inner exception keeps the real cause, such as the unmatched Item or a
                // numeric overflow.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMitsubishiDevice)), ex);
            }
        }

        protected override NhMitsubishiDevice ServiceToBusiness(IEntityTranslatorService service, MitsubishiDeviceType value)
        {
            try
            {
                object serviceChoiceValue = null;
                // This mirrors the business-side dispatch: RS485Type is tested first, then
                // EthernetType, and anything else ends in the throw below.
                if ((value.Item as RS485Type) != null)
                {
                    serviceChoiceValue = service.Translate<NhMitsubishiDeviceRs485>(value.Item as RS485Type);
                }
                else if ((value.Item as EthernetType) != null)
                {
                    serviceChoiceValue = service.Translate<NhEthernet>(value.Item as EthernetType);
                }
                if (serviceChoiceValue == null)
                {
                    throw new ArgumentException("value.item");
                }

                // StationNumber passes through Convert.ToUInt16 before it is widened to int. A
                // received 12 becomes 12, but 70000 throws OverflowException and the whole
                // translation fails. Any field whose Specified flag is false becomes null,
                // whatever value was sent.
                return new NhMitsubishiDevice
                {
                    Item = serviceChoiceValue,
                    StationNumber = (value.StationNumberSpecified) ? Convert.ToInt32(Convert.ToUInt16(value.StationNumber)) : (int?)null,
                    NetworkNumber = (value.NetworkNumberSpecified) ? (int?)value.NetworkNumber : null,
                    TransferMode = service.Translate<Basics.Enumerations.TransferMode>(value.TransferMode),
                    ConfigVersionCounter = (value.OutputConfigVersionSpecified) ? Convert.ToInt32(value.OutputConfigVersion) : (int?)null,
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
