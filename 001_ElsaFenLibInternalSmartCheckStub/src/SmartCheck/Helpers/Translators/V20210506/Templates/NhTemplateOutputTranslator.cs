/*
 * Converts a template output between the business entity and the version 20210506 service type.
 * Formula, IsValidFormula and ToPath are copied as they are in both directions. The optional
 * repetition is the only member passed to the translator service. Any exception is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using System;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using v20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    public class NhTemplateOutputTranslator : EntityMapperTranslator<NhTemplateOutput, v20210506.TemplateOutputType>
    {
        protected override v20210506.TemplateOutputType BusinessToService(IEntityTranslatorService service, NhTemplateOutput value)
        {
            try
            {
                return new v20210506.TemplateOutputType
                {
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<v20210506.TemplateRepetitionType>(value.Repetition),
                    ToPath = value.ToPath
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateOutput)), ex);
            }
        }

        protected override NhTemplateOutput ServiceToBusiness(IEntityTranslatorService service, v20210506.TemplateOutputType value)
        {
            try
            {
                return new NhTemplateOutput
                {
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<NhTemplateRepetition>(value.Repetition),
                    ToPath = value.ToPath
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(v20210506.TemplateOutputType)), ex);
            }
        }
    }
}
