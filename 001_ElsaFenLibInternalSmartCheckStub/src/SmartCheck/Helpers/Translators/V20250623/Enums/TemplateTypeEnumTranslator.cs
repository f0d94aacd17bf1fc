/*
 * Converts template types between the business TemplateType and a plain uint code in both
 * directions. CharacteristicValue, Component, Aggregate and Machine use codes 1 to 4, and Special
 * uses 10. The reverse switch uses the same table, so a type converted out and back is unchanged.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using IEntityTranslatorService = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class TemplateTypeEnumTranslator : EntityMapperTranslator<TemplateType, uint>
    {
        private const string NotDefined = "Not defined template type";
        protected override uint BusinessToService(IEntityTranslatorService service, TemplateType value)
        {
            switch (value)
            {
                case TemplateType.CharacteristicValue:
                {
                    return 1;
                }
                case TemplateType.Component:
                {
                    return 2;
                }
                case TemplateType.Aggregate:
                {
                    return 3;
                }
                case TemplateType.Machine:
                {
                    return 4;
                }
                // The codes are not contiguous: Special is 10, and no type maps to 5 through 9.
                case TemplateType.Special:
                {
                    return 10;
                }

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// The other translators receive an enum, but here the service side is a bare uint, so any
        /// number can arrive. Only 1, 2, 3, 4 and 10 are accepted.
        /// </summary>
        protected override TemplateType ServiceToBusiness(IEntityTranslatorService service, uint value)
        {
            switch (value)
            {
                case 1:
                {
                    return TemplateType.CharacteristicValue;
                }
                case 2:
                {
                    return TemplateType.Component;
                }
                case 3:
                {
                    return TemplateType.Aggregate;
                }
                case 4:
                {
                    return TemplateType.Machine;
                }
                case 10:
                {
                    return TemplateType.Special;
                }
                // Every other number throws, including 0 and 5; for example, a value of 7 reaches
                // this default.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
