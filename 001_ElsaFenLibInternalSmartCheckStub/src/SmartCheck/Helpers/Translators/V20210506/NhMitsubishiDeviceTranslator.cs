/*
 * Converts a Mitsubishi device between its business form and its SmartCheck service form, in both
 * directions. The connection payload in Item is dispatched on its runtime type, Ethernet or
 * RS-485, and handed back to the shared translator service for the nested conversion; TransferMode
 * goes through the service as well. Nullable business numbers become a value plus a Specified flag
 * on the service side, and they are rebuilt as null when the flag is false. Any failure inside
 * either method, including an unsupported Item, surfaces as a CommunicationTranslatorException
 * that wraps the cause.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {

    public class NhMitsubishiDeviceTranslator : EntityMapperTranslator<NhMitsubishiDevice, MitsubishiDeviceType> {
        protected override MitsubishiDeviceType BusinessToService( IEntityTranslatorService service, NhMitsubishiDevice value ) {
            try {
                Object item = null;
                // Both type checks run, but an object cannot be both types, so at most one of them
                // assigns item. A null Item, or one of any other type, leaves item null and
                // reaches the ArgumentException below, which the catch then wraps.
                if ( value.Item is NhEthernet ) item = service.Translate<EthernetType>( value.Item );
                if ( value.Item is NhMitsubishiDeviceRs485 ) item = service.Translate<RS485Type>( value.Item );
                if ( item == null ) throw new ArgumentException( "value.item" );

                // A null becomes 0 with its Specified flag false, so a reader of the service
                // object must check the flag rather than the value. StationNumber goes through
                // Convert.ToUInt32, which throws OverflowException for a negative number such as
                // -1 and ends in the wrapped exception.
                return new MitsubishiDeviceType {
                    Item                    = item,
                    StationNumber           = Convert.ToUInt32( value.StationNumber ?? 0 ),
                    StationNumberSpecified  = value.StationNumber.HasValue,
                    NetworkNumber           = value.NetworkNumber ?? 0,
                    NetworkNumberSpecified  = value.NetworkNumber.HasValue,
                    TransferMode            = service.Translate<TransferModeType>( value.TransferMode ),
                    OutputConfigVersion     = ( UInt16 )( value.ConfigVersionCounter ?? 0 ),
                    OutputConfigVersionSpecified = value.ConfigVersionCounter.HasValue,
                    VersionRegister         = value.VersionRegister
                };
            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhMitsubishiDevice)}", ex ); }
        }

        protected override NhMitsubishiDevice ServiceToBusiness( IEntityTranslatorService service, MitsubishiDeviceType value ) {
            try {
                Object item = null;
                if ( value.Item is EthernetType )   item = service.Translate<NhEthernet>( value.Item );
                if ( value.Item is RS485Type )      item = service.Translate<NhMitsubishiDeviceRs485>( value.Item );
                if ( item == null ) throw new ArgumentException( "value.item" );

                // Each Specified flag is read before its value, so an unset flag yields null
                // whatever the number holds. Convert.ToUInt16 throws OverflowException above
                // 65535: a station number of 12 becomes 12, while 70000 fails the whole
                // translation.
                return new NhMitsubishiDevice {
                    Item                = item,
                    StationNumber       = value.StationNumberSpecified ? ( Int32? )Convert.ToUInt16( value.StationNumber ) : null,
                    NetworkNumber       = value.NetworkNumberSpecified  ? ( Int32? )value.NetworkNumber : null,
                    TransferMode        = service.Translate<Basics.Enumerations.TransferMode>( value.TransferMode ),
                    ConfigVersionCounter = value.OutputConfigVersionSpecified ? ( Int32? )value.OutputConfigVersion : null,
                    VersionRegister     = value.VersionRegister
                };
            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(MitsubishiDeviceType)}", ex ); }
        }
    }
}
