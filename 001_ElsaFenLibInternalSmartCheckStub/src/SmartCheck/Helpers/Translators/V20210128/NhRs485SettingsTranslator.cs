/*
 * Maps RS485 settings in both directions by constructing a new default instance of the target
 * type. Neither the input value nor the translator service is read, and there is no try/catch, so
 * no exception wrapping is applied.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    public class NhRs485SettingsTranslator : EntityMapperTranslator<NhRs485Settings, RS485SettingsType>
    {
        protected override RS485SettingsType BusinessToService(IEntityTranslatorService service, NhRs485Settings value)
        {
            return new RS485SettingsType();
        }
        protected override NhRs485Settings ServiceToBusiness(IEntityTranslatorService service, RS485SettingsType value)
        {
            return new NhRs485Settings();
        }
    }
}
