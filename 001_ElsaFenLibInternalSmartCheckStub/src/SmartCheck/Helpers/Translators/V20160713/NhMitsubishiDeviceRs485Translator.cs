/*
 * Pairs NhMitsubishiDeviceRs485 with the RS485Type service type. Both directions build a new,
 * empty instance and read nothing from the input, so only the type of the result carries
 * information.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMitsubishiDeviceRs485Translator : 
        EntityMapperTranslator<NhMitsubishiDeviceRs485, RS485Type>
    {
        /// <summary>
        /// Neither service nor value is read. The device translator still reaches this method when
        /// a device's Item is an RS485 connection.
        /// </summary>
        protected override RS485Type BusinessToService(IEntityTranslatorService service,
            NhMitsubishiDeviceRs485 value)
        {
            return new RS485Type();
        }

        protected override NhMitsubishiDeviceRs485 ServiceToBusiness(IEntityTranslatorService service,
            RS485Type value)
        {
            return new NhMitsubishiDeviceRs485();
        }
    }
}
