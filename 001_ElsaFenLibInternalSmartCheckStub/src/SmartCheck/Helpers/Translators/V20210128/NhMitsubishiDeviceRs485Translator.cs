/*
 * Maps between the business RS485 settings object and the service RS485Type by creating a fresh,
 * empty instance of the target type in each direction. No property of the input is read or copied.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhMitsubishiDeviceRs485Translator : EntityMapperTranslator<NhMitsubishiDeviceRs485, RS485Type>
    {

        protected override RS485Type BusinessToService(IEntityTranslatorService service, NhMitsubishiDeviceRs485 value)
        {
            // The input value and the translator service are not used.
            return new RS485Type();
        }

        protected override NhMitsubishiDeviceRs485 ServiceToBusiness(IEntityTranslatorService service, RS485Type value)
        {
            return new NhMitsubishiDeviceRs485();
        }
    }
}
