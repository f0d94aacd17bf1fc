/*
 * Copies a template output between the Nh entity and the service type in both directions. The
 * formula text, validity flag and target path are assigned directly. The optional repetition is
 * translated through the service, but only when it is present. Errors are rewrapped with the name
 * of the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    public class NhTemplateOutputTranslator : EntityMapperTranslator<NhTemplateOutput, TemplateOutputType>
    {
        protected override TemplateOutputType BusinessToService(IEntityTranslatorService service, NhTemplateOutput value)
        {
            try
            {
                // A null Repetition stays null without calling the service. The formula is copied
                // as given, alongside its validity flag, and is not re-checked here.
                TemplateOutputType comp = new TemplateOutputType()
                {
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<TemplateRepetitionType>(value.Repetition),
                    ToPath = value.ToPath
                };

                return comp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplateOutput)), ex);
            }
        }

        protected override NhTemplateOutput ServiceToBusiness(IEntityTranslatorService service, TemplateOutputType value)
        {
            try
            {
                // Reverse mapping with the same null guard on Repetition. Formula and ToPath are
                // assigned as they are, so empty or null strings pass through unchanged.
                NhTemplateOutput comp = new NhTemplateOutput()
                {
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<NhTemplateRepetition>(value.Repetition),
                    ToPath = value.ToPath
                };

                return comp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplateOutputType)), ex);
            }
        }
    }
}
