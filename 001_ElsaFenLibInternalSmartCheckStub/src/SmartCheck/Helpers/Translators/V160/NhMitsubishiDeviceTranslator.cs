/*
 * Translates a Mitsubishi device between the business entity and the V160 service type. The
 * polymorphic Item must be an Ethernet or an RS485 connection, and it is translated through the
 * shared translator service. Station and network numbers travel as a value plus a Specified flag.
 * TransferMode is also delegated to the service. Failures, including an unsupported Item, surface
 * as a CommunicationTranslatorException naming the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// define the translator of NhMitsubishiDevice
    /// </summary>
    public class NhMitsubishiDeviceTranslator : EntityMapperTranslator<NhMitsubishiDevice, MitsubishiDeviceType>
    {
        /// <summary>
        /// converting <see href="NhMitsubishiDevice">NhMitsubishiDevice</see> to <see href="MitsubishiDeviceType">MitsubishiDeviceType</see>
        /// </summary>
        /// <returns>converted <see href="MitsubishiDeviceType">MitsubishiDeviceType</see> object</returns>
        protected override MitsubishiDeviceType BusinessToService(IEntityTranslatorService service, NhMitsubishiDevice value)
        {
            try
            {
                // item stays null unless one of the two known connection types matches. The null
                // check below relies on this.
                object item = null;
                if (value.Item is NhEthernet)
                {
                    // The Ethernet sub-object is translated by whatever translator the service has
                    // registered for EthernetType.
                    item = service.Translate<EthernetType>(value.Item);
                }

                if (value.Item is NhMitsubishiDeviceRs485)
                {
                    item = service.Translate<MitsubishiDeviceTypeRS485>(value.Item);
                }

                // A null Item, an Item of any other type, or a nested translation that returns
                // null all reach this throw. The catch then rewraps it, so callers see a
                // CommunicationTranslatorException with the ArgumentException inside.
                if (item == null)
                {
                    throw new ArgumentException("value.item");
                }
                // A null StationNumber or NetworkNumber is sent as 0 with its Specified flag
                // false. TransferMode is converted through the service into the service-side enum
                // type.
                return new MitsubishiDeviceType()
                {
                    Item = item,
                    StationNumber = (uint)value.StationNumber.GetValueOrDefault(),
                    StationNumberSpecified = value.StationNumber.HasValue,
                    NetworkNumber = value.NetworkNumber.GetValueOrDefault(),
                    NetworkNumberSpecified = value.NetworkNumber.HasValue,
                    TransferMode = service.Translate<TransferModeType>(value.TransferMode),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMitsubishiDevice)), ex);
            }
        }

        /// <summary>
        /// converting <see href="MitsubishiDeviceType">MitsubishiDeviceType</see> to <see href="NhMitsubishiDevice">NhMitsubishiDevice</see>
        /// </summary>
        /// <returns>converted <see href="NhMitsubishiDevice">NhMitsubishiDevice</see> object</returns>
        protected override NhMitsubishiDevice ServiceToBusiness(IEntityTranslatorService service, MitsubishiDeviceType value)
        {
            try
            {
                // This mirrors the business-to-service dispatch, this time testing the service
                // types of Item.
                object item = null;
                if (value.Item is EthernetType)
                {
                    item = service.Translate<NhEthernet>(value.Item);
                }

                if (value.Item is MitsubishiDeviceTypeRS485)
                {
                    item = service.Translate<NhMitsubishiDeviceRs485>(value.Item);
                }

                // If Item is neither EthernetType nor MitsubishiDeviceTypeRS485, or is null,
                // translation fails here and is rewrapped below.
                if (item == null)
                {
                    throw new ArgumentException("value.item");
                }
                // A station or network number whose Specified flag is false becomes null, whatever
                // value was sent. TransferMode is mapped back to the business enumeration through
                // the service.
                return new NhMitsubishiDevice()
                {
                    Item = item,
                    StationNumber = value.StationNumberSpecified ? (int?)value.StationNumber : null,
                    NetworkNumber = value.NetworkNumberSpecified ? (int?)value.NetworkNumber : null,
                    TransferMode = service.Translate<Basics.Enumerations.TransferMode>(value.TransferMode),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, which identifies the service-to-business
                // direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MitsubishiDeviceType)), ex);
            }
        }
    }
}
