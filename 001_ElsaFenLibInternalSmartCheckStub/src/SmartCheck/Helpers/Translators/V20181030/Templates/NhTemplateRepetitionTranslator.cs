/*
 * Converts a template repetition between NhTemplateRepetition and TemplateRepetitionType, where
 * Item is either a range of bounds or a list of values. Each direction copies Id and switches on
 * the runtime type of Item to decide which target type to request from the translator service. The
 * nested range or values conversion therefore happens through that request. Anything else in Item,
 * including null, is rejected.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
    
    /// <summary>
    /// The Nh Template Repetition Translator.
    /// </summary>
    public class NhTemplateRepetitionTranslator : EntityMapperTranslator<NhTemplateRepetition, TemplateRepetitionType>
    {
        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.BusinessToService"/>
        protected override TemplateRepetitionType BusinessToService(IEntityTranslatorService service, NhTemplateRepetition value)
        {
            try
            {
                // Type patterns never match null, so a repetition without Item goes to the default
                // branch. An Item of NhTemplateRepetitionRange yields a
                // TemplateRepetitionRangeType Item, and an NhTemplateRepetitionValues Item yields
                // a TemplateRepetitionValuesType.
                switch (value.Item)
                {
                    case NhTemplateRepetitionRange repetitionRange:
                        return new TemplateRepetitionType
                        {
                            Id = value.Id,
                            Item = service.Translate<TemplateRepetitionRangeType>(value.Item)
                        };
                    case NhTemplateRepetitionValues repetitionValues:
                        return new TemplateRepetitionType
                        {
                            Id = value.Id,
                            Item = service.Translate<TemplateRepetitionValuesType>(value.Item)
                        };
                    default:
                        // Thrown inside the try, so the catch below wraps it. The caller receives
                        // a 'Cannot translate' exception whose inner exception carries this 'No
                        // choice' message.
                        throw new CommunicationTranslatorException($@"No choice for translator: {typeof(NhTemplateRepetition)}");
                }
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhTemplateRepetition)}", ex);
            }
        }

        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.ServiceToBusiness"/>
        protected override NhTemplateRepetition ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionType value)
        {
            try
            {
                // The discard patterns only select the branch; value.Item goes to the service, and
                // the type argument names the business class to build.
                switch (value.Item)
                {
                    case TemplateRepetitionRangeType _:
                        return new NhTemplateRepetition
                        {
                            Id = value.Id,
                            Item = service.Translate<NhTemplateRepetitionRange>(value.Item)
                        };
                    case TemplateRepetitionValuesType _:
                        return new NhTemplateRepetition
                        {
                            Id = value.Id,
                            Item = service.Translate<NhTemplateRepetitionValues>(value.Item)
                        };
                    default:
                        throw new CommunicationTranslatorException($@"No choice for translator: {typeof(TemplateRepetitionType)}");
                }
            }
            catch (System.Exception ex)
            {
                // Every failure in this direction, nested ones included, is reported under the
                // service type name.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(TemplateRepetitionType)}", ex);
            }
        }
    }
}
