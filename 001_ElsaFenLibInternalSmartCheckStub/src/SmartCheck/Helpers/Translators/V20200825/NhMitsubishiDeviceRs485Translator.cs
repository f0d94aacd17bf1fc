/*
 * Converts between NhMitsubishiDeviceRs485 and RS485Type in both directions. Each method only
 * builds a new default instance of the target type and reads neither its input nor the translator
 * service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMitsubishiDeviceRs485Translator : EntityMapperTranslator<NhMitsubishiDeviceRs485, RS485Type>
    {
        protected override RS485Type BusinessToService(IEntityTranslatorService service, NhMitsubishiDeviceRs485 value)
        {
            // The result carries only default member values, and nothing is taken from value, so a
            // null argument also produces a result here.
            return new RS485Type();
        }

        protected override NhMitsubishiDeviceRs485 ServiceToBusiness(IEntityTranslatorService service, RS485Type value)
        {
            return new NhMitsubishiDeviceRs485();
        }
    }
}
