/*
 * Maps RS485 settings between the business entity and the service XML type by returning, in each
 * direction, a new object built with the parameterless constructor.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using Newtonsoft.Json;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhRs485SettingsTranslator : EntityMapperTranslator<NhRs485Settings, RS485SettingsType>
    {
        protected override RS485SettingsType BusinessToService(IEntityTranslatorService service, NhRs485Settings value)
        {
                                    // The result does not depend on value, so a null argument also
                                    // yields a new RS485SettingsType. There is no try block, so
                                    // neither method raises a CommunicationTranslatorException of
                                    // its own.
                                    return new RS485SettingsType();
        }
        protected override NhRs485Settings ServiceToBusiness(IEntityTranslatorService service, RS485SettingsType value)
        {
                                    return new NhRs485Settings();
        }
    }
}
