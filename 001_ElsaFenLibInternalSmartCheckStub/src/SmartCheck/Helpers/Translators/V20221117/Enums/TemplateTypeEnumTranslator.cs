/*
 * Converts TemplateType to and from a plain uint code used on the service side. The two switches
 * hold the same five value-to-code pairs, so codes and members round-trip one for one.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    public class TemplateTypeEnumTranslator : EntityMapperTranslator<TemplateType, uint>
    {
        private const string NotDefined = "Not defined template type";

        /// <summary>
        /// The codes are not consecutive: they run 1 to 4 and then jump to 10. So Machine gives 4
        /// and Special gives 10.
        /// </summary>
        protected override uint BusinessToService(IEntityTranslatorService service, TemplateType value)
        {
            return value switch
            {
                TemplateType.CharacteristicValue => 1,
                TemplateType.Component => 2,
                TemplateType.Aggregate => 3,
                TemplateType.Machine => 4,
                TemplateType.Special => 10,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }

        /// <summary>
        /// Codes 0, 5 to 9 and anything above 10 match no arm and throw a
        /// CommunicationTranslatorException.
        /// </summary>
        protected override TemplateType ServiceToBusiness(IEntityTranslatorService service, uint value)
        {
            return value switch
            {
                1 => TemplateType.CharacteristicValue,
                2 => TemplateType.Component,
                3 => TemplateType.Aggregate,
                4 => TemplateType.Machine,
                10 => TemplateType.Special,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }
    }
}
