namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;



    /// <summary>
    /// Provides the bi-directional conversion between the Service TemplateRepetitionValuesType and
    /// the Business Entity
    /// NhTemplateRepetitionValues
    /// </summary>
    public class NhTemplateRepetitionValuesTranslator
        : EntityMapperTranslator<NhTemplateRepetitionValues, TemplateRepetitionValuesType>
    {
		/// <summary>
		/// Convert the Business Entity to it's Service Model representation, TemplateRepetitionValuesType.
		/// </summary>
        protected override TemplateRepetitionValuesType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionValues value)
        {
            // Value is copied directly; for a collection this shares the same instance between
            // both objects rather than copying it.
            try
            {
                TemplateRepetitionValuesType result = new TemplateRepetitionValuesType
				{
                    Value = value.Value
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // Failures are rethrown with the business type name and the original exception as
                // inner.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateRepetitionValues)), ex);
            }
        }

		/// <summary>
		/// Convert the TemplateRepetitionValuesType (Service Model representation) to its Business Entity equivalent.
		/// </summary>
        protected override NhTemplateRepetitionValues ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionValuesType value)
        {
            // No translation of individual values takes place; the content passes through as is.
            try
            {
                NhTemplateRepetitionValues result = new NhTemplateRepetitionValues
				{
                    Value = value.Value
                };

                return result;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateRepetitionValuesType)), ex);
            }
        }

    }

}
