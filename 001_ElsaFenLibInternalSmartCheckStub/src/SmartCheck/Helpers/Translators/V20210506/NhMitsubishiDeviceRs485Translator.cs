/*
 * Maps between the business and service RS-485 types by creating a fresh, empty instance of the
 * target type. No property of the source value is read in either direction, so nothing is copied
 * across.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhMitsubishiDeviceRs485Translator : EntityMapperTranslator<NhMitsubishiDeviceRs485, RS485Type> {
        protected override RS485Type BusinessToService( IEntityTranslatorService service, NhMitsubishiDeviceRs485 value ) => new RS485Type { };
        protected override NhMitsubishiDeviceRs485 ServiceToBusiness( IEntityTranslatorService service, RS485Type value ) => new NhMitsubishiDeviceRs485 { };
    }
}
