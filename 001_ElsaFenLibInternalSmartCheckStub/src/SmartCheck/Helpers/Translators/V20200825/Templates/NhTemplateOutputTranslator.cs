/*
 * Maps a template output between business and service form, in both directions. The formula, its
 * validity flag and the target path are copied as they are, and the optional repetition is passed
 * to service.Translate only when present. A null repetition stays null in both directions. Any
 * exception is rethrown as a CommunicationTranslatorException that names the source type and keeps
 * the original as inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates {
    public class NhTemplateOutputTranslator : EntityMapperTranslator<NhTemplateOutput, TemplateOutputType> {
        protected override TemplateOutputType BusinessToService(IEntityTranslatorService service, NhTemplateOutput value) {
            try {
                return new TemplateOutputType {
                    Formula = value.Formula, 
                    IsValidFormula = value.IsValidFormula, 
                    Repetition = value.Repetition == null ? null : service.Translate<TemplateRepetitionType>(value.Repetition), 
                    ToPath = value.ToPath
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateOutput)), ex);
            }
        }
        protected override NhTemplateOutput ServiceToBusiness(IEntityTranslatorService service, TemplateOutputType value) {
            try {
                return new NhTemplateOutput {
                    Formula = value.Formula, 
                    IsValidFormula = value.IsValidFormula, 
                    Repetition = value.Repetition == null ? null : service.Translate<NhTemplateRepetition>(value.Repetition), 
                    ToPath = value.ToPath
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateOutputType)), ex);
            }
        }
    }
}
