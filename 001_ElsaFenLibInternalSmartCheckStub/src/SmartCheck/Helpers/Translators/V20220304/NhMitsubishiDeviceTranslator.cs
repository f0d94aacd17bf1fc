/*
 * Converts a Mitsubishi device between its business form and the service MitsubishiDeviceType in
 * both directions. Each direction first resolves the polymorphic Item, an Ethernet or RS485
 * connection, by handing it to the translator service for the matching target type. It then maps
 * the scalar fields, turning nullable business values into a value plus Specified flag and back.
 * Any failure, including an unsupported Item, surfaces as a CommunicationTranslatorException
 * wrapping the original error.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMitsubishiDeviceTranslator :
        EntityMapperTranslator<NhMitsubishiDevice, MitsubishiDeviceType>
    {
        protected override MitsubishiDeviceType BusinessToService(IEntityTranslatorService service, NhMitsubishiDevice value)
        {
            try
            {
                // item stays null unless Item is one of the two supported connection types; a null
                // Item matches neither check.
                object item = null;

                if (value.Item is NhBusinessEntities.BusinessEntities.Details.NhEthernet)
                {
                    item = service.Translate<EthernetType>(value.Item);
                }
                if (value.Item is NhMitsubishiDeviceRs485)
                {
                    item = service.Translate<RS485Type>(value.Item);
                }

                // Rejects an unsupported or null Item; the ArgumentException is caught below and
                // wrapped, so callers only see CommunicationTranslatorException.
                if (item == null)
                {
                    throw new ArgumentException("value.item");
                }

				// A null business number becomes 0 with its Specified flag false. Convert.ToUInt32
				// throws OverflowException for a negative StationNumber. In an unchecked context
				// the ushort cast keeps only the low 16 bits of ConfigVersionCounter, so 70000
				// becomes 4464.
				return new MitsubishiDeviceType
				{
					Item = item,
					StationNumber = Convert.ToUInt32(value.StationNumber ?? 0),
					StationNumberSpecified = (value.StationNumber != null),
					NetworkNumber = value.NetworkNumber ?? 0,
					NetworkNumberSpecified = (value.NetworkNumber != null),
					TransferMode = service.Translate<TransferModeType>( value.TransferMode),
					OutputConfigVersion = (ushort)(value.ConfigVersionCounter ?? 0),
					OutputConfigVersionSpecified = (value.ConfigVersionCounter != null),
					VersionRegister = value.VersionRegister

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

                // A false Specified flag restores null whatever number was sent. Convert.ToUInt16
                // throws OverflowException for a StationNumber above 65535, such as 70000, and
                // that exception is wrapped below.
                var Device = new NhMitsubishiDevice
                {
                    Item = item,
                    StationNumber = value.StationNumberSpecified ? (int?)Convert.ToUInt16(value.StationNumber) : null,
                    NetworkNumber = value.NetworkNumberSpecified ? (int?)value.NetworkNumber : null,
                    TransferMode = service.Translate<Basics.Enumerations.TransferMode>(value.TransferMode),
                    ConfigVersionCounter = value.OutputConfigVersionSpecified ? (int?)value.OutputConfigVersion : null,
                    VersionRegister = value.VersionRegister

                };

                return Device;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MitsubishiDeviceType)}", ex);
            }
        }

    }
}
