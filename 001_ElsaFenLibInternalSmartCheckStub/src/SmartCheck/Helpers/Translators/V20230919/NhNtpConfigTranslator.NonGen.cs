/*
 * Maps the NTP configuration between business and service form by copying its single Server value
 * in each direction, with no nested translation.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919 {
    using System;
    
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhLib = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using StubLib = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    
    public class NhNtpConfigTranslator : EntityMapperTranslator<NhLib.Details.Device.NhNtpConfig, StubLib.NTPConfigType> {
        protected override StubLib.NTPConfigType BusinessToService(IEntityTranslatorService service, NhLib.Details.Device.NhNtpConfig value) {
            try {
                // Server is assigned as is, so whatever value the business side holds reaches the
                // service type unchanged.
                return new StubLib.NTPConfigType() {    
                    Server  = value.Server,
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhLib.Details.Device.NhNtpConfig)), ex);
            }
        }
        protected override NhLib.Details.Device.NhNtpConfig ServiceToBusiness(IEntityTranslatorService service, StubLib.NTPConfigType value) {
            try {
                return new NhLib.Details.Device.NhNtpConfig {    
                    Server  = value.Server,
                };
            }
            catch(Exception ex) {
                // Any failure, such as a null value, surfaces as a
                // CommunicationTranslatorException that names the service type and holds the
                // original exception inside.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(StubLib.NTPConfigType)), ex);
            }
        }
    }
}
