/*
 * Converts the business TemplateType enumeration to and from a plain uint code on the service
 * side. The codes are fixed in the two switches: CharacteristicValue 1, Component 2, Aggregate 3,
 * Machine 4 and Special 10. Both switches hold the same pairs and must be edited together to keep
 * a round trip exact.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class TemplateTypeEnumTranslator : EntityMapperTranslator<ElsaFen.LibInternal.Basics.Enumerations.TemplateType, uint>
    {
        private const string NotDefined = "Not defined template type";

        protected override uint BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.Basics.Enumerations.TemplateType value)
        {
            switch (value)
            {
                case ElsaFen.LibInternal.Basics.Enumerations.TemplateType.CharacteristicValue: return 1;
                case ElsaFen.LibInternal.Basics.Enumerations.TemplateType.Component: return 2;
                case ElsaFen.LibInternal.Basics.Enumerations.TemplateType.Aggregate: return 3;
                case ElsaFen.LibInternal.Basics.Enumerations.TemplateType.Machine: return 4;
                // Codes 5 through 9 are not assigned by either switch, so Special maps to 10 and a
                // received 7 throws.
                case ElsaFen.LibInternal.Basics.Enumerations.TemplateType.Special: return 10;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }


        protected override ElsaFen.LibInternal.Basics.Enumerations.TemplateType ServiceToBusiness(IEntityTranslatorService service, uint value)
        {
            // The uint can carry any value, so the default case is the only check. For example, 0,
            // 5 or any code above 10 throws CommunicationTranslatorException with NotDefined.
            switch (value)
            {
                case 1: return ElsaFen.LibInternal.Basics.Enumerations.TemplateType.CharacteristicValue;
                case 2: return ElsaFen.LibInternal.Basics.Enumerations.TemplateType.Component;
                case 3: return ElsaFen.LibInternal.Basics.Enumerations.TemplateType.Aggregate;
                case 4: return ElsaFen.LibInternal.Basics.Enumerations.TemplateType.Machine;
                case 10: return ElsaFen.LibInternal.Basics.Enumerations.TemplateType.Special;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
