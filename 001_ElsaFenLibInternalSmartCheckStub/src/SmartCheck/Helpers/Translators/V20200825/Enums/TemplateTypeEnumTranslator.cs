/*
 * Maps the library's TemplateType enum to the numeric template code used by the service, and back.
 * The codes are 1 to 4 for CharacteristicValue, Component, Aggregate and Machine, and 10 for
 * Special. Any other number, including 0 and 5 to 9, throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class TemplateTypeEnumTranslator
        : EntityMapperTranslator<TemplateType, uint>
    {
        private const string NotDefined = "Not defined template type";

        protected override uint BusinessToService(IEntityTranslatorService service, TemplateType value)
        {
            switch (value)
            {
                case TemplateType.CharacteristicValue: return 1;
                case TemplateType.Component: return 2;
                case TemplateType.Aggregate: return 3;
                case TemplateType.Machine: return 4;
                // Special jumps to 10 and leaves 5 to 9 unassigned; ServiceToBusiness must list
                // the same numbers so that 10 comes back as Special.
                case TemplateType.Special: return 10;
                default:
                    break;
            }
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override TemplateType ServiceToBusiness(IEntityTranslatorService service, uint value)
        {
            switch (value)
            {
                case 1: return TemplateType.CharacteristicValue;
                case 2: return TemplateType.Component;
                case 3: return TemplateType.Aggregate;
                case 4: return TemplateType.Machine;
                case 10: return TemplateType.Special;
                default:
                    break;
            }
            // For example, a service value of 7 matches no case, breaks out of the switch and is
            // rejected here.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
