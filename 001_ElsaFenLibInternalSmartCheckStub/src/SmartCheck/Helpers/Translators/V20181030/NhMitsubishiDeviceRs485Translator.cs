/*
 * Maps the RS485 link of a Mitsubishi device between the business entity and the service type.
 * Each direction returns a newly constructed target object, never null, so the null check on the
 * link item in NhMitsubishiDeviceTranslator passes for an RS485 link.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

    public class NhMitsubishiDeviceRs485Translator : EntityMapperTranslator<NhMitsubishiDeviceRs485, RS485Type>
    {
        protected override RS485Type BusinessToService(IEntityTranslatorService service, NhMitsubishiDeviceRs485 value)
        {
            var instance = new RS485Type();

            return instance;
        }

        protected override NhMitsubishiDeviceRs485 ServiceToBusiness(IEntityTranslatorService service, RS485Type value)
        {
            var instance = new NhMitsubishiDeviceRs485();

            return instance;
        }
    }
}
