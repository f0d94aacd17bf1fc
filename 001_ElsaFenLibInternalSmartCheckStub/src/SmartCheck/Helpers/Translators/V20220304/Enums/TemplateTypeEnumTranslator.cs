/*
 * Converts TemplateType to and from a plain uint code, unlike the other translators here, which
 * map to enum types. The codes run 1 to 4 and then 10, so both switches must list the same numbers
 * in matching pairs.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>TemplateTypeEnum translator.</summary>
    public class TemplateTypeEnumTranslator : EntityMapperTranslator<TemplateType, uint>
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
                // Special takes 10, not 5, which leaves a gap. A change here must be mirrored in
                // the case 10 below.
                case TemplateType.Special: return 10;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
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
                // Any other uint ends here with CommunicationTranslatorException, for example 0, 5
                // to 9, or 11.
                default: throw new CommunicationTranslatorException(NotDefined);
            }            
        }
    }
}
