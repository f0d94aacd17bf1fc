/*
 * Converts a template output between the business entity and the SmartCheck service type, in both
 * directions. Formula, IsValidFormula and ToPath are copied unchanged. Only the optional
 * Repetition goes through the translator service, and a null repetition is left null on the other
 * side. Failures are rethrown as a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using NhTemplateOutput = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput;
using SCTemplateOutput = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.TemplateOutputType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    ///     Translates <see cref="NhTemplateOutput" /> to/from
    ///     <see cref="SCTemplateOutput" />
    /// </summary>
    public class NhTemplateOutputTranslator : EntityMapperTranslator<NhTemplateOutput, SCTemplateOutput>
    {
        /// <inheritdoc />
        protected override SCTemplateOutput BusinessToService(IEntityTranslatorService service, NhTemplateOutput value)
        {
            try
            {
                // Repetition is the only nested member. Its choice between a range and a list of
                // values is handled by the repetition type pair that
                // NhTemplateRepetitionTranslator maps.
                return new SCTemplateOutput
                {
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<SmartCheckV20250623.TemplateRepetitionType>(value.Repetition),
                    ToPath = value.ToPath
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateOutput)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhTemplateOutput ServiceToBusiness(IEntityTranslatorService service, SCTemplateOutput value)
        {
            try
            {
                // The reverse mapping keeps the same null handling, so an output without a
                // repetition stays without one.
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SCTemplateOutput)}", ex);
            }
        }
    }
}
