/*
 * Converts a template repetition in both directions between NhTemplateRepetition and
 * TemplateRepetitionType, where Item holds one of two choices: a range or a set of values. Each
 * direction tests the runtime type of Item, copies Id, and asks the translator service to convert
 * Item into the matching counterpart type. An Item of neither kind ends in a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;



    /// <summary>
    /// Provides the bi-directional conversion between the Service TemplateRepetitionType and
    /// the Business Entity
    /// NhTemplateRepetition
    /// </summary>
    public class NhTemplateRepetitionTranslator
        : EntityMapperTranslator<NhTemplateRepetition, TemplateRepetitionType>
    {
		/// <summary>
		/// Convert the Business Entity to it's Service Model representation, TemplateRepetitionType.
		/// </summary>
        protected override TemplateRepetitionType BusinessToService(IEntityTranslatorService service, NhTemplateRepetition value)
        {
            // The returns sit inside the try, so an exception from a nested Translate call is
            // wrapped by the catch below.
            try
            {
                // The range case is tested first. The is-test is false for a null Item, so a null
                // Item falls through both checks to the throw below.
                if (value.Item is NhTemplateRepetitionRange)
                {
                    return new TemplateRepetitionType
					{
                        Id = value.Id,
                        Item = service.Translate<TemplateRepetitionRangeType>( value.Item ),
                    };
                }
                // In the values case, Item is converted to TemplateRepetitionValuesType, while Id
                // is copied directly.
                if (value.Item is NhTemplateRepetitionValues)
                {
                    return new TemplateRepetitionType
					{
                        Id = value.Id,
                        Item = service.Translate<TemplateRepetitionValuesType>( value.Item ),
                    };
                }

                // This throw is inside the try, so the catch below wraps it again. The caller sees
                // a "Cannot translate" exception whose inner exception carries the "No choice"
                // message.
                throw new CommunicationTranslatorException(
                	string.Format(
                		"No choice for translator: {0}",
                		typeof(NhTemplateRepetition)));
            }
            catch (System.Exception ex)
            {
                // Every failure, including the "No choice" case, leaves this method as one outer
                // exception naming NhTemplateRepetition.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateRepetition)), ex);
            }
        }

		/// <summary>
		/// Convert the TemplateRepetitionType (Service Model representation) to its Business Entity equivalent.
		/// </summary>
        protected override NhTemplateRepetition ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionType value)
        {
            try
            {
                // The service side makes the same choice: TemplateRepetitionRangeType maps to
                // NhTemplateRepetitionRange, and TemplateRepetitionValuesType maps to
                // NhTemplateRepetitionValues.
                if (value.Item is TemplateRepetitionRangeType)
                {
                    return new NhTemplateRepetition
					{
						Id = value.Id,
						Item = service.Translate<NhTemplateRepetitionRange>( value.Item ),
					};
                }
                if (value.Item is TemplateRepetitionValuesType)
                {
                    return new NhTemplateRepetition
					{
						Id = value.Id,
						Item = service.Translate<NhTemplateRepetitionValues>( value.Item ),
					};
                }

                // This is reached for a null Item or any other Item type. As in the forward
                // direction, the catch rewraps it.
                throw new CommunicationTranslatorException(
                	string.Format(
                		"No choice for translator: {0}",
                		typeof(TemplateRepetitionType)));
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateRepetitionType)), ex);
            }
        }

    }

}
