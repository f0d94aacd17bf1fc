/*
 * Maps between the business RS-485 entity and the service RS485Type in both directions. Neither
 * direction reads any member of its input, so each call returns a freshly created, empty object.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhMitsubishiDeviceRs485Translator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhMitsubishiDeviceRs485, RS485Type>
    {
        protected override RS485Type BusinessToService(IEntityTranslatorService service, NhMitsubishiDeviceRs485 value)
        {
            return new RS485Type()
            {
            };
        }

        protected override NhMitsubishiDeviceRs485 ServiceToBusiness(IEntityTranslatorService service, RS485Type value)
        {
            // The value argument is never dereferenced, so even a null input yields a new entity
            // here.
            return new NhMitsubishiDeviceRs485();
        }
    }

}
