/*
 * Converts a template output between its business entity and TemplateOutputType. Formula,
 * IsValidFormula and ToPath are assigned directly in both directions, and only the optional
 * Repetition is nested. That part is handed to the translator service as TemplateRepetitionType or
 * NhTemplateRepetition, the pair the repetition translator in this folder is declared for.
 * Failures are wrapped in a CommunicationTranslatorException naming the source type.
 */
#region

using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates {
    /// <summary>
    ///     Defines the <see cref="NhTemplateOutputTranslator" />
    /// </summary>
    public class
        NhTemplateOutputTranslator : EntityMapperTranslator<
        NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput, TemplateOutputType> {
        /// <summary>
        /// A null Repetition stays null; any other one is translated by the service. The formula
        /// text and its validity flag pass through unchanged, with no check that they agree.
        /// </summary>
        protected override TemplateOutputType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput value) {
            try {
                return new TemplateOutputType {
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null
                        ? null
                        : service.Translate<TemplateRepetitionType>(value.Repetition),
                    ToPath = value.ToPath
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput)}",
                    ex);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService with the same null rule for Repetition.
        /// </summary>
        protected override NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TemplateOutputType value) {
            try {
                return new NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput {
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null
                        ? null
                        : service
                            .Translate<NhBusinessEntities.BusinessEntities.Details.Template.
                                NhTemplateRepetition>(value.Repetition),
                    ToPath = value.ToPath
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplateOutputType)}", ex);
            }
        }
    }
}
