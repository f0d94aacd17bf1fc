/*
 * Converts a repetition range, a From and To pair, between the business and service types by
 * copying both bounds. The service argument is unused, and any exception is rewrapped with the
 * name of the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    public class NhTemplateRepetitionRangeTranslator : EntityMapperTranslator<NhTemplateRepetitionRange, TemplateRepetitionRangeType>
    {
        protected override TemplateRepetitionRangeType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionRange value)
        {
            try
            {
                // The bounds pass through exactly as given, with no ordering check. For example,
                // From 5 and To 2 stay 5 and 2.
                TemplateRepetitionRangeType comp = new TemplateRepetitionRangeType()
                {
                    From = value.From,
                    To = value.To
                };

                return comp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplateRepetitionRange)), ex);
            }
        }

        protected override NhTemplateRepetitionRange ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionRangeType value)
        {
            try
            {
                // Same two-field copy in the reverse direction, again with no check on the bounds.
                NhTemplateRepetitionRange comp = new NhTemplateRepetitionRange()
                {
                    From = value.From,
                    To = value.To
                };

                return comp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplateRepetitionRangeType)), ex);
            }
        }
    }
}
