/*
 * Converts a template output between the business entity and the SmartCheckV20210128 service type,
 * in both directions. Formula, IsValidFormula and ToPath are copied as they are. The optional
 * repetition is handed to the translator service only when it is not null. Any exception is
 * rethrown as a CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhTemplateOutputTranslator : EntityMapperTranslator<BusinessEntities.Details.Template.NhTemplateOutput, SmartCheckV20210128.TemplateOutputType>
    {
        protected override SmartCheckV20210128.TemplateOutputType BusinessToService(IEntityTranslatorService service, BusinessEntities.Details.Template.NhTemplateOutput value)
        {
            try
            {
                return new SmartCheckV20210128.TemplateOutputType()
                {
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<SmartCheckV20210128.TemplateRepetitionType>(value.Repetition),
                    ToPath = value.ToPath
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.Details.Template.NhTemplateOutput)}", ex);
            }
        }

        protected override BusinessEntities.Details.Template.NhTemplateOutput ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.TemplateOutputType value)
        {
            try
            {
                // Reverse of the mapping above. The repetition, when present, is translated to
                // NhTemplateRepetition.
                return new BusinessEntities.Details.Template.NhTemplateOutput()
                {
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<BusinessEntities.Details.Template.NhTemplateRepetition>(value.Repetition),
                    ToPath = value.ToPath
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210128.TemplateOutputType)}", ex);
            }
        }
    }
}
