/*
 * Translates oil-change characteristic data, turning each nullable business value into the service
 * type's value-plus-Specified pair and back. A null becomes the type's default with its Specified
 * flag false. On the way back, a false flag yields null whatever the value field holds, so absence
 * survives a round trip. OverlapHours is copied directly in both directions.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919 {
    using System;
    using System.Collections.Generic;
    
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhLib = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using StubLib = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    
    public class NhOilChangeTranslator : EntityMapperTranslator<NhLib.Details.CharacteristicValue.NhOilChange, StubLib.OilChangeType> {
        protected override StubLib.OilChangeType BusinessToService(IEntityTranslatorService service, NhLib.Details.CharacteristicValue.NhOilChange value) {
            try {
                // For example, a null LastOilChange gives LastOilChange = default(DateTime) with
                // LastOilChangeSpecified false, and a PreviousEquivalentTemperature of 12.5 gives
                // 12.5 with its flag true.
                return new StubLib.OilChangeType() {    
                    PreviousEquivalentTemperature  = (value.PreviousEquivalentTemperature != null) ? value.PreviousEquivalentTemperature.GetValueOrDefault() : default(System.Single),        
                    PreviousEquivalentTemperatureSpecified  = (value.PreviousEquivalentTemperature != null),        
                    LastOilChange  = (value.LastOilChange != null) ? value.LastOilChange.GetValueOrDefault() : default(System.DateTime),        
                    LastOilChangeSpecified  = (value.LastOilChange != null),        
                    OverlapHours  = value.OverlapHours,
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhLib.Details.CharacteristicValue.NhOilChange)), ex);
            }
        }
        protected override NhLib.Details.CharacteristicValue.NhOilChange ServiceToBusiness(IEntityTranslatorService service, StubLib.OilChangeType value) {
            try {
                // Only the flag decides: with PreviousEquivalentTemperatureSpecified false the
                // result is null even if the value field holds a number, while a true flag returns
                // the value, including a stored 0.
                return new NhLib.Details.CharacteristicValue.NhOilChange {    
                    PreviousEquivalentTemperature  = (value.PreviousEquivalentTemperatureSpecified == false) ? default(System.Nullable<System.Single>) : value.PreviousEquivalentTemperature,        
                    LastOilChange  = (value.LastOilChangeSpecified == false) ? default(System.Nullable<System.DateTime>) : value.LastOilChange,        
                    OverlapHours  = value.OverlapHours,
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(StubLib.OilChangeType)), ex);
            }
        }
    }
}
