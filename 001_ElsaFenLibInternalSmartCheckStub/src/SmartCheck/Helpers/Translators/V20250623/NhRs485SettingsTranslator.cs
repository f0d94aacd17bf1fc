/*
 * Maps RS485 settings between NhRs485Settings and RS485SettingsType. Each direction returns a
 * newly constructed target object with its default values and reads nothing from the input or from
 * the service. No exception wrapping is done here.
 */
using System.ServiceModel;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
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
