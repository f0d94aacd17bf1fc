/*
 * Converts between the business RS485 entity and the service RS485Type without carrying any fields
 * across: each direction ignores what the input holds and returns a freshly constructed,
 * default-valued object of the target type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMitsubishiDeviceRs485Translator :
        EntityMapperTranslator<NhMitsubishiDeviceRs485, RS485Type>
    {
        /// <summary>
        /// Neither service nor value is read, so nothing from the business object reaches the
        /// result.
        /// </summary>
        protected override RS485Type BusinessToService(IEntityTranslatorService service, NhMitsubishiDeviceRs485 value)
        {
            return new RS485Type();
        }

        protected override NhMitsubishiDeviceRs485 ServiceToBusiness(IEntityTranslatorService service, RS485Type value)
        {
            return new NhMitsubishiDeviceRs485();
        }

    }
}
