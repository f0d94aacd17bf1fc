using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    /// <summary>
    /// On the service side the template type is a plain unsigned number, so the mapping below is
    /// the only place the two sets are tied together.
    /// </summary>
    public class TemplateTypeEnumTranslator
        : EntityMapperTranslator<TemplateType, uint>
    {
        private const string NotDefined = "Not defined template type";

        protected override uint BusinessToService(IEntityTranslatorService service, TemplateType value)
        {
            switch (value)
            {
                // The numbers skip 5 to 9: TemplateType10 maps to 10, not 5.
                case TemplateType.TemplateType1: return 1;
                case TemplateType.TemplateType2: return 2;
                case TemplateType.TemplateType3: return 3;
                case TemplateType.TemplateType4: return 4;
                case TemplateType.TemplateType10: return 10;
                default:
                    break;
            }
            // An undefined TemplateType value is rejected here rather than sent as some number.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override TemplateType ServiceToBusiness(IEntityTranslatorService service, uint value)
        {
            switch (value)
            {
                case 1: return TemplateType.TemplateType1;
                case 2: return TemplateType.TemplateType2;
                case 3: return TemplateType.TemplateType3;
                case 4: return TemplateType.TemplateType4;
                case 10: return TemplateType.TemplateType10;
                default:
                    break;
            }
            // Any number other than 1, 2, 3, 4 or 10, including 0, raises a translation error.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
