/*
 * Converts a Mitsubishi device description between the business entity NhMitsubishiDevice and the
 * SmartCheck V100 MitsubishiDeviceType in both directions. The polymorphic Item, either an
 * Ethernet or an RS485 connection, is inspected by runtime type, and the matching nested
 * translation is requested from the shared translator service. Station and network numbers move
 * between nullable ints and value-plus-Specified-flag pairs. The transfer mode enum is mapped
 * through the service, and an unrecognized item is rejected.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;

    /// <summary>
    /// Definies the <see cref="NhMitsubishiDeviceTranslator" />
    /// </summary>
    public class NhMitsubishiDeviceTranslator : EntityMapperTranslator<NhMitsubishiDevice, MitsubishiDeviceType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="NhMitsubishiDevice"/></param>
        /// <returns>The <see cref="MitsubishiDeviceType"/></returns>
        protected override MitsubishiDeviceType BusinessToService(IEntityTranslatorService service, NhMitsubishiDevice value)
        {
            try
            {
                // Stays null unless Item is one of the two supported connection types; a null Item
                // matches neither is check.
                object castedItem = null;
                if (value.Item is NhEthernet)
                {
                    castedItem = service.Translate<EthernetType>(value.Item);
                }

                if (value.Item is NhMitsubishiDeviceRs485)
                {
                    castedItem = service.Translate<MitsubishiDeviceTypeRS485>(value.Item);
                }

                // Reached with null when Item is null or of another type, or when the nested
                // translation returned null. The ArgumentException is then wrapped by the catch
                // below.
                if (castedItem == null)
                {
                    throw new ArgumentException("value.item");
                }

                // Nullable numbers are split into a value and a flag. A StationNumber of 5 gives 5
                // with StationNumberSpecified true, while null gives 0 with the flag false, so the
                // flag, not the 0, marks absence.
                return new MitsubishiDeviceType
                {
                    Item = castedItem,
                    StationNumber = value.StationNumber ?? default(int),
                    StationNumberSpecified = value.StationNumber != null,
                    NetworkNumber = value.NetworkNumber ?? default(int),
                    NetworkNumberSpecified = value.NetworkNumber != null,
                    TransferMode = service.Translate<TransferModeType>(value.TransferMode)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMitsubishiDevice)}", exception);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="MitsubishiDeviceType"/></param>
        /// <returns>The <see cref="NhMitsubishiDevice"/></returns>
        protected override NhMitsubishiDevice ServiceToBusiness(IEntityTranslatorService service, MitsubishiDeviceType value)
        {
            try
            {
                object castedItem = null;
                // Same runtime-type dispatch as the outgoing direction, here on the service item
                // types.
                if (value.Item is EthernetType)
                {
                    castedItem = service.Translate<NhEthernet>(value.Item);
                }

                if (value.Item is MitsubishiDeviceTypeRS485)
                {
                    castedItem = service.Translate<NhMitsubishiDeviceRs485>(value.Item);
                }

                if (castedItem == null)
                {
                    throw new ArgumentException("value.item");
                }

                // The reverse split ignores the number when its flag is false.
                // StationNumberSpecified false with StationNumber 0 yields null, while the flag
                // true with 0 yields 0.
                return new NhMitsubishiDevice
                {
                    Item = castedItem,
                    StationNumber = !value.StationNumberSpecified ? (int?)null : value.StationNumber,
                    NetworkNumber = !value.NetworkNumberSpecified ? (int?)null : value.NetworkNumber,
                    TransferMode = service.Translate<LibInternal.Basics.Enumerations.TransferMode>(value.TransferMode)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MitsubishiDeviceType)}", exception);
            }
        }
    }
}
