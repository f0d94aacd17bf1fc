/*
 * Maps order-analysis measurement settings between business and service form. Speeds, pulses per
 * revolution and maximum orders are copied directly. The optional MinimumOrders and Averages
 * travel as value-plus-Specified pairs. The digital pulse channel id is held as a Guid on the
 * business side and as text on the service side.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919 {
    using System;
    using System.Collections.Generic;
    
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhLib = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using StubLib = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    
    public class NhOrderAnalysisConfigTranslator : EntityMapperTranslator<NhLib.Details.Measurement.NhOrderAnalysisConfig, StubLib.OrderAnalysisConfigType> {
        protected override StubLib.OrderAnalysisConfigType BusinessToService(IEntityTranslatorService service, NhLib.Details.Measurement.NhOrderAnalysisConfig value) {
            try {
                // For a null MinimumOrders or Averages the service receives 0 with the matching
                // Specified flag false; a set value such as an Averages of 8 gives 8 with the flag
                // true.
                return new StubLib.OrderAnalysisConfigType() {    
                    MinimumRotationalSpeed  = value.MinimumRotationalSpeed,        
                    PulsesPerRevolution  = value.PulsesPerRevolution,        
                    MaximumOrders  = value.MaximumOrders,        
                    MinimumOrders  = (value.MinimumOrders != null) ? value.MinimumOrders.GetValueOrDefault() : default(System.UInt32),        
                    MinimumOrdersSpecified  = (value.MinimumOrders != null),        
                    MaximumRotationalSpeed  = value.MaximumRotationalSpeed,        
                    DigitalPulseChannel  = value.DigitalPulseChannel.ToString(),        
                    Averages  = (value.Averages != null) ? value.Averages.GetValueOrDefault() : default(System.UInt32),        
                    AveragesSpecified  = (value.Averages != null),
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhLib.Details.Measurement.NhOrderAnalysisConfig)), ex);
            }
        }
        protected override NhLib.Details.Measurement.NhOrderAnalysisConfig ServiceToBusiness(IEntityTranslatorService service, StubLib.OrderAnalysisConfigType value) {
            try {
                // DigitalPulseChannel is parsed with the Guid string constructor, which accepts
                // the hyphenated 32-digit form a Guid's ToString produces, so a channel id
                // round-trips; null or unparseable text throws and is rewrapped by the catch. A
                // false Specified flag turns MinimumOrders or Averages back into null whatever
                // number the field holds.
                return new NhLib.Details.Measurement.NhOrderAnalysisConfig {    
                    MinimumRotationalSpeed  = value.MinimumRotationalSpeed,        
                    PulsesPerRevolution  = value.PulsesPerRevolution,        
                    MaximumOrders  = value.MaximumOrders,        
                    MinimumOrders  = (value.MinimumOrdersSpecified == false) ? default(System.Nullable<System.UInt32>) : value.MinimumOrders,        
                    MaximumRotationalSpeed  = value.MaximumRotationalSpeed,        
                    DigitalPulseChannel  = new System.Guid(value.DigitalPulseChannel),        
                    Averages  = (value.AveragesSpecified == false) ? default(System.Nullable<System.UInt32>) : value.Averages,
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(StubLib.OrderAnalysisConfigType)), ex);
            }
        }
    }
}
