/*
 * Converts alarm output selections between the business enumeration and the service enumeration,
 * one override for each direction of a generic mapper translator. Each direction is a switch over
 * the same three members: MainAlarm, PreAlarm and PreAndMainAlarm on the business side, and
 * mainalarm, prealarm and preandmainalarm on the service side. The two switches have to stay
 * mirror images. A member added on one side without a case in both switches makes that value
 * throw.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

using NhBusinessEntitiesEnums = ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class AnalogAlarmOutputEnumTranslator : EntityMapperTranslator<NhBusinessEntitiesEnums.AnalogAlarmOutput, ServiceEntities.AnalogOutputTypeType>
    {
        /// <summary>
        /// Both directions share this message, so the exception text does not show whether a
        /// business value or a service value failed.
        /// </summary>
        private const string NotDefined = "Not defined alarm output type";

        protected override ServiceEntities.AnalogOutputTypeType BusinessToService(IEntityTranslatorService service, NhBusinessEntitiesEnums.AnalogAlarmOutput value)
        {
            switch(value)
            {
                case NhBusinessEntitiesEnums.AnalogAlarmOutput.MainAlarm:return ServiceEntities.AnalogOutputTypeType.mainalarm;
                case NhBusinessEntitiesEnums.AnalogAlarmOutput.PreAlarm: return ServiceEntities.AnalogOutputTypeType.prealarm;
                case NhBusinessEntitiesEnums.AnalogAlarmOutput.PreAndMainAlarm: return ServiceEntities.AnalogOutputTypeType.preandmainalarm;

                // Any value without a case ends here and is not mapped to a fallback, including an
                // integer cast to the enum that names no member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override NhBusinessEntitiesEnums.AnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.AnalogOutputTypeType value)
        {
            switch (value)
            {
                case ServiceEntities.AnalogOutputTypeType.mainalarm: return NhBusinessEntitiesEnums.AnalogAlarmOutput.MainAlarm;
                case ServiceEntities.AnalogOutputTypeType.prealarm: return NhBusinessEntitiesEnums.AnalogAlarmOutput.PreAlarm;
                case ServiceEntities.AnalogOutputTypeType.preandmainalarm: return NhBusinessEntitiesEnums.AnalogAlarmOutput.PreAndMainAlarm;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
