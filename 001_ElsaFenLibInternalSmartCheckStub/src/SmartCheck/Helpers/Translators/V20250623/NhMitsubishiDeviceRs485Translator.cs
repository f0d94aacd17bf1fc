/*
 * Both directions return a new, empty object of the other type and ignore the input's content. No
 * field is carried, so only the object's type crosses over. With no try/catch and no member
 * access, a null argument does not throw here.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhMitsubishiDeviceRs485Translator : EntityMapperTranslator<NhMitsubishiDeviceRs485, RS485Type>
    {
        protected override RS485Type BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMitsubishiDeviceRs485 value)
        {      
            return new RS485Type();
        }

        protected override NhMitsubishiDeviceRs485 ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, RS485Type value)
        {
            return new NhMitsubishiDeviceRs485();
        }
    }
}
