/*
 * Builds an empty RS485 settings object on the opposite side without copying any members.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    public class NhRs485SettingsTranslator : EntityMapperTranslator<NhRs485Settings, RS485SettingsType>
    {
        #region [Methods protected]
        /// <summary>
        /// Both directions return a new empty instance and never read value, so a null input still
        /// yields an empty object. Unlike the sibling translators, there is no try/catch here that
        /// would wrap errors.
        /// </summary>
        protected override RS485SettingsType BusinessToService(IEntityTranslatorService service, NhRs485Settings value)
        {
            return new RS485SettingsType()
            {
            };
        }
        protected override NhRs485Settings ServiceToBusiness(IEntityTranslatorService service, RS485SettingsType value)
        {
            return new NhRs485Settings()
            {
            };
        }
        #endregion
    }
}
