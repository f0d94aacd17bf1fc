/*
 * Converts a repetition range in both directions between NhTemplateRepetitionRange and
 * TemplateRepetitionRangeType by copying its From and To bounds. It produces the range type that
 * the repetition translator asks the service for when a repetition's Item is a range.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;



    /// <summary>
    /// Provides the bi-directional conversion between the Service TemplateRepetitionRangeType and
    /// the Business Entity
    /// NhTemplateRepetitionRange
    /// </summary>
    public class NhTemplateRepetitionRangeTranslator
        : EntityMapperTranslator<NhTemplateRepetitionRange, TemplateRepetitionRangeType>
    {
		/// <summary>
		/// Convert the Business Entity to it's Service Model representation, TemplateRepetitionRangeType.
		/// </summary>
        protected override TemplateRepetitionRangeType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionRange value)
        {
            // A null value throws on the first read inside this try and is rewrapped by the catch.
            try
            {
                // From and To are copied as they are and never compared, so a range whose From is
                // above its To passes through unchanged.
                TemplateRepetitionRangeType result = new TemplateRepetitionRangeType
				{
                    From = value.From,
                    To = value.To
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // The cause is kept as the inner exception, and the message names the business
                // type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateRepetitionRange)), ex);
            }
        }

		/// <summary>
		/// Convert the TemplateRepetitionRangeType (Service Model representation) to its Business Entity equivalent.
		/// </summary>
        protected override NhTemplateRepetitionRange ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionRangeType value)
        {
            try
            {
                // This is the reverse copy of the same two bounds, so a range survives a round
                // trip unchanged.
                NhTemplateRepetitionRange result = new NhTemplateRepetitionRange
				{
                    From = value.From,
                    To = value.To
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // The message names the service type so callers can see which direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateRepetitionRangeType)), ex);
            }
        }

    }

}
