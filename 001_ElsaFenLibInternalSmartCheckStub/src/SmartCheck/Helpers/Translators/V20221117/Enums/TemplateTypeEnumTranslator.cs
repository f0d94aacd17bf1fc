namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// Maps template types to the plain unsigned numbers the service uses; there is no generated
    /// enum on this side, so the number pairs live only here.
    /// </summary>
    public class TemplateTypeEnumTranslator : EntityMapperTranslator<TemplateType, uint>
    {
        private const string NotDefined = "Not defined template type";

        protected override uint BusinessToService(IEntityTranslatorService service, TemplateType value)
        {
            // The numbers are not contiguous: 1 to 4, then 10. An unlisted member throws.
            return value switch
            {
                TemplateType.ResistanceTemperatureTemplateType => 1,
                TemplateType.KeTemplateType => 2,
                TemplateType.KevTemplateType => 3,
                TemplateType.IscTemplateType => 4,
                TemplateType.SinglePhaseTemplateType => 10,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }

        protected override TemplateType ServiceToBusiness(IEntityTranslatorService service, uint value)
        {
            // Only 1, 2, 3, 4 and 10 are accepted; 0, 5 to 9 and any other value throw a
            // translation error.
            return value switch
            {
                1 => TemplateType.ResistanceTemperatureTemplateType,
                2 => TemplateType.KeTemplateType,
                3 => TemplateType.KevTemplateType,
                4 => TemplateType.IscTemplateType,
                10 => TemplateType.SinglePhaseTemplateType,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }
    }
}
