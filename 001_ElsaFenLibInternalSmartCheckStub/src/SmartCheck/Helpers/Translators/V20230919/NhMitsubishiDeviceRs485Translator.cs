/*
 * Maps between the business RS485 entity and the service RS485Type by creating a new instance of
 * the target type in each direction, without copying any fields; the result is used through its
 * type, which NhMitsubishiDeviceTranslator tests to choose its RS485 branch.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMitsubishiDeviceRs485Translator : EntityMapperTranslator<NhMitsubishiDeviceRs485, RS485Type>
    {
        protected override RS485Type BusinessToService(IEntityTranslatorService service, NhMitsubishiDeviceRs485 value)
        {
            return new RS485Type
            {

            };
        }

        protected override NhMitsubishiDeviceRs485 ServiceToBusiness(IEntityTranslatorService service, RS485Type value)
        {
            return new NhMitsubishiDeviceRs485
            {

            };
        }
    }
}
