/*
 * Maps RS485 settings between business and service types by creating an empty object of the target
 * type in each direction, with no property of the input carried across.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    /// <summary>
    /// SmartCheck translator for NhRs485SettingsTranslator
    /// </summary>
    public class NhRs485SettingsTranslator : EntityMapperTranslator
        <NhRs485Settings, RS485SettingsType>
    {
        /// <summary>
        /// BusinessToService
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>RS485SettingsType</returns>
        protected override RS485SettingsType BusinessToService(IEntityTranslatorService service, NhRs485Settings value)
        {
            // The input is never read, so a null value still yields an empty RS485SettingsType and
            // nothing here throws a translation exception.
            return new RS485SettingsType()
            {
            };
        }

        /// <summary>
        /// ServiceToBusiness
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>NhRs485Settings</returns>
        protected override NhRs485Settings ServiceToBusiness(IEntityTranslatorService service, RS485SettingsType value)
        {
            // The reverse direction works the same way: a new NhRs485Settings with default
            // property values, whatever the input.
            return new NhRs485Settings()
            {
            };
        }
    }
}
