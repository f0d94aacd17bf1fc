/*
 * Maps a repetition range between business and service form by copying its From and To bounds
 * unchanged in both directions. The bounds are not compared, so their order is kept exactly as
 * given. Exceptions are wrapped in a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates {
    public class NhTemplateRepetitionRangeTranslator : EntityMapperTranslator<NhTemplateRepetitionRange, TemplateRepetitionRangeType> {
        protected override TemplateRepetitionRangeType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionRange value) {
            try {
                return new TemplateRepetitionRangeType {
                    From = value.From, 
                    To = value.To
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateRepetitionRange)), ex);
            }
        }
        protected override NhTemplateRepetitionRange ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionRangeType value) {
            try {
                return new NhTemplateRepetitionRange {
                    From = value.From, 
                    To = value.To
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateRepetitionRangeType)), ex);
            }
        }
    }
}
