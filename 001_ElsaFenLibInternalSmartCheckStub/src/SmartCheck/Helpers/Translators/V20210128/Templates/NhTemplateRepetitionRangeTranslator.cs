/*
 * Converts a repetition range between the business entity and the SmartCheckV20210128 service type
 * by copying From and To in both directions. The bounds are copied without validation or
 * conversion. Errors, such as a null value, come out as a CommunicationTranslatorException that
 * names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhTemplateRepetitionRangeTranslator : EntityMapperTranslator<BusinessEntities.Details.Template.NhTemplateRepetitionRange, SmartCheckV20210128.TemplateRepetitionRangeType>
    {
        protected override SmartCheckV20210128.TemplateRepetitionRangeType BusinessToService(IEntityTranslatorService service, BusinessEntities.Details.Template.NhTemplateRepetitionRange value)
        {
            try
            {
                // Neither bound is checked against the other here. Whatever From and To hold is
                // passed to the service object unchanged.
                return new SmartCheckV20210128.TemplateRepetitionRangeType()
                {
                    From = value.From,
                    To = value.To
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.Details.Template.NhTemplateRepetitionRange)}", ex);
            }
        }

        protected override BusinessEntities.Details.Template.NhTemplateRepetitionRange ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.TemplateRepetitionRangeType value)
        {
            try
            {
                // Inverse of BusinessToService, so a round trip gives back the same From and To.
                return new BusinessEntities.Details.Template.NhTemplateRepetitionRange()
                {
                    From = value.From,
                    To = value.To
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210128.TemplateRepetitionRangeType)}", ex);
            }
        }
    }
}
