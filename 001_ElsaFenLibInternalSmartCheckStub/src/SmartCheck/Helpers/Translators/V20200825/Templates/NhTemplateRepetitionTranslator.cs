/*
 * Maps a template repetition between business and service form, where Item holds either a range or
 * a list of values. Each direction checks the runtime type of Item, translates it through
 * service.Translate to the matching type on the other side, and copies the Id. An Item that is
 * null or of any other type reaches the "No choice" exception. The surrounding catch wraps that
 * exception again, so callers get a CommunicationTranslatorException whose InnerException carries
 * the "No choice" message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates {
    public class NhTemplateRepetitionTranslator : EntityMapperTranslator<NhTemplateRepetition, TemplateRepetitionType> {
        protected override TemplateRepetitionType BusinessToService(IEntityTranslatorService service, NhTemplateRepetition value) {
            try {
                // A new kind of repetition item needs its own branch here and in
                // ServiceToBusiness. Without one, it falls through to the throw below.
                if(value.Item is NhTemplateRepetitionRange) {
                    return new TemplateRepetitionType {
                        Id = value.Id, 
                        Item = service.Translate<TemplateRepetitionRangeType>(value.Item)
                    };
                }
                else if(value.Item is NhTemplateRepetitionValues) {
                    return new TemplateRepetitionType {
                        Id = value.Id, 
                        Item = service.Translate<TemplateRepetitionValuesType>(value.Item)
                    };
                }
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhTemplateRepetition)));
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateRepetition)), ex);
            }
        }
        protected override NhTemplateRepetition ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionType value) {
            try {
                // Mirrors BusinessToService: a range maps to NhTemplateRepetitionRange and a
                // values list to NhTemplateRepetitionValues, so a round trip keeps both the kind
                // of item and the Id.
                if(value.Item is TemplateRepetitionRangeType) {
                    return new NhTemplateRepetition {
                        Id = value.Id, 
                        Item = service.Translate<NhTemplateRepetitionRange>(value.Item)
                    };
                }
                else if(value.Item is TemplateRepetitionValuesType) {
                    return new NhTemplateRepetition {
                        Id = value.Id, 
                        Item = service.Translate<NhTemplateRepetitionValues>(value.Item)
                    };
                }
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(TemplateRepetitionType)));
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateRepetitionType)), ex);
            }
        }
    }
}
