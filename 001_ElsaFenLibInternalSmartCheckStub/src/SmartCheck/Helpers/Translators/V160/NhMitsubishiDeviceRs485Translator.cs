using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// define the translator of NhMitsubishiDeviceRs485
    /// </summary>
    public class NhMitsubishiDeviceRs485Translator : EntityMapperTranslator<NhMitsubishiDeviceRs485, MitsubishiDeviceTypeRS485>
    {
        /// <summary>
        /// converting <see href="NhMitsubishiDeviceRs485">NhMitsubishiDeviceRs485</see> to <see href="MitsubishiDeviceTypeRS485">MitsubishiDeviceTypeRS485</see>
        /// </summary>
        /// <returns>converted <see href="MitsubishiDeviceTypeRS485">MitsubishiDeviceTypeRS485</see> object</returns>
        protected override MitsubishiDeviceTypeRS485 BusinessToService(IEntityTranslatorService service, NhMitsubishiDeviceRs485 value)
        {
            // The RS-485 variant has no fields of its own. Its type alone tells the parent device
            // translator which connection it uses.
            return new MitsubishiDeviceTypeRS485();
        }

        /// <summary>
        /// converting <see href="MitsubishiDeviceTypeRS485">MitsubishiDeviceTypeRS485</see> to <see href="NhMitsubishiDeviceRs485">NhMitsubishiDeviceRs485</see>
        /// </summary>
        /// <returns>converted <see href="NhMitsubishiDeviceRs485">NhMitsubishiDeviceRs485</see> object</returns>
        protected override NhMitsubishiDeviceRs485 ServiceToBusiness(IEntityTranslatorService service, MitsubishiDeviceTypeRS485 value)
        {
            // This returns an empty business object and never reads the value, so it cannot throw
            // a translation error.
            return new NhMitsubishiDeviceRs485();
        }
    }
}
