namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;

    /// <summary>
    /// Definies the <see cref="NhMitsubishiDeviceRs485Translator" />
    /// </summary>
    public class NhMitsubishiDeviceRs485Translator : EntityMapperTranslator<NhMitsubishiDeviceRs485, MitsubishiDeviceTypeRS485>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="NhMitsubishiDeviceRs485"/></param>
        /// <returns>The <see cref="MitsubishiDeviceTypeRS485"/></returns>
        protected override MitsubishiDeviceTypeRS485 BusinessToService(IEntityTranslatorService service, NhMitsubishiDeviceRs485 value)
        {
            // The input is not read and an empty object is always returned, so this translation
            // never fails, even when value is null, and it has no try/catch wrapper.
            return new MitsubishiDeviceTypeRS485();
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="MitsubishiDeviceTypeRS485"/></param>
        /// <returns>The <see cref="NhMitsubishiDeviceRs485"/></returns>
        protected override NhMitsubishiDeviceRs485 ServiceToBusiness(IEntityTranslatorService service, MitsubishiDeviceTypeRS485 value)
        {
            // The service object's content is ignored and a new empty business object is returned
            // in every case.
            return new NhMitsubishiDeviceRs485();
        }
    }
}
