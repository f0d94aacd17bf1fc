/*
 * Converts a repetition range between NhTemplateRepetitionRange and TemplateRepetitionRangeType by
 * copying From and To in each direction. It serves as the range alternative that the template
 * repetition translation selects for a repetition's Item.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
    
    /// <summary>
    /// The Nh Template Repetition Range Translator.
    /// </summary>
    public class NhTemplateRepetitionRangeTranslator : EntityMapperTranslator<NhTemplateRepetitionRange, TemplateRepetitionRangeType>
    {
        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.BusinessToService"/>
        protected override TemplateRepetitionRangeType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionRange value)
        {
            try
            {
                // The bounds are copied without reordering or checks, so the range is passed on
                // exactly as received.
                return new TemplateRepetitionRangeType
                {
                    From = value.From,
                    To = value.To
                };
            }
            catch (System.Exception ex)
            {
                // A null value argument throws when its members are read, and that failure is
                // rewrapped here with the source type name.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhTemplateRepetitionRange)}", ex);
            }
        }

        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.ServiceToBusiness"/>
        protected override NhTemplateRepetitionRange ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionRangeType value)
        {
            try
            {
                return new NhTemplateRepetitionRange
                {
                    From = value.From,
                    To = value.To
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(TemplateRepetitionRangeType)}", ex);
            }
        }
    }
}
