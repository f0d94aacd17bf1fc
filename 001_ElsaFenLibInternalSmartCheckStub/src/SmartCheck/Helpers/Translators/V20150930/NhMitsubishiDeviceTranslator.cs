/*
 * Converts a Mitsubishi device between business entity and service type. The polymorphic Item and
 * the TransferMode enumeration are handed to the translator service passed in, so nested objects
 * go through whatever that service resolves. Item must be an Ethernet or RS485 object of the kind
 * that matches the direction. Anything else, or a null result from the service, raises an
 * ArgumentException, which is wrapped like every other failure. Nullable station and network
 * numbers become a value plus a Specified flag, and convert back the same way.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhMitsubishiDeviceTranslator : EntityMapperTranslator<NhMitsubishiDevice, MitsubishiDeviceType>
    {
        protected override MitsubishiDeviceType BusinessToService(IEntityTranslatorService service, NhMitsubishiDevice value)
        {
            try
            {
                // Both checks run independently; the later match wins, and an Item of neither kind
                // leaves translatedItem null.
                object translatedItem = null;
                if (value.Item is NhEthernet)
                {
                    translatedItem = service.Translate<EthernetType>(value.Item);
                }
                if (value.Item is NhMitsubishiDeviceRs485)
                {
                    translatedItem = service.Translate<RS485Type>(value.Item);
                }
                // A null Item fails both type tests and also lands here.
                if (translatedItem == null)
                {
                    throw new ArgumentException("value.item");
                }
                // Convert.ToUInt32 throws OverflowException for a negative station number such as
                // -1. A missing station number is sent as 0 with StationNumberSpecified false.
                return new MitsubishiDeviceType
                           {
                               Item = translatedItem,
                               StationNumber = Convert.ToUInt32(value.StationNumber.GetValueOrDefault()),
                               StationNumberSpecified = value.StationNumber.HasValue,
                               NetworkNumber = value.NetworkNumber.GetValueOrDefault(),
                               NetworkNumberSpecified = value.NetworkNumber.HasValue,
                               TransferMode = service.Translate<TransferModeType>(value.TransferMode)
                           };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhMitsubishiDevice)), ex);
            }
        }

        protected override NhMitsubishiDevice ServiceToBusiness(IEntityTranslatorService service, MitsubishiDeviceType value)
        {
            try
            {
                object translatedItem = null;
                // Same selection as in BusinessToService but with the service-side types. If no
                // test matches, translatedItem stays null and the check below throws.
                if (value.Item is EthernetType)
                {
                    translatedItem = service.Translate<NhEthernet>(value.Item);
                }
                if (value.Item is RS485Type)
                {
                    translatedItem = service.Translate<NhMitsubishiDeviceRs485>(value.Item);
                }
                if (translatedItem == null)
                {
                    throw new ArgumentException("value.item");
                }
                // Convert.ToUInt16 limits an incoming station number to 65535. For example, 70000
                // throws OverflowException, while 300 passes and is stored as the int 300.
                // StationNumber is read only when its Specified flag is set; otherwise the entity
                // gets null.
                NhMitsubishiDevice result = new NhMitsubishiDevice
                                                {
                                                    Item = translatedItem,
                                                    StationNumber = value.StationNumberSpecified ? (int?) Convert.ToUInt16(value.StationNumber) : null,
                                                    NetworkNumber = value.NetworkNumberSpecified ? (int?) value.NetworkNumber : null,
                                                    TransferMode = service.Translate<Basics.Enumerations.TransferMode>(value.TransferMode)
                                                };

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(MitsubishiDeviceType)), ex);
            }
        }
    }
}
