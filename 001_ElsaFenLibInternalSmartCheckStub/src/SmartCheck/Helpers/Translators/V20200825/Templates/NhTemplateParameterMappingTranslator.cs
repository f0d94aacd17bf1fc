/*
 * Maps a template parameter mapping between business and service form by copying its id and
 * formula unchanged in both directions, with no nested translation. The try/catch gives it the
 * same failure contract as the other translators: any exception becomes a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates {
    public class NhTemplateParameterMappingTranslator : EntityMapperTranslator<NhTemplateParameterMapping, TemplateParameterMappingType> {
        protected override TemplateParameterMappingType BusinessToService(IEntityTranslatorService service, NhTemplateParameterMapping value) {
            try {
                return new TemplateParameterMappingType {
                    Formula = value.Formula, 
                    Id = value.Id
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateParameterMapping)), ex);
            }
        }
        protected override NhTemplateParameterMapping ServiceToBusiness(IEntityTranslatorService service, TemplateParameterMappingType value) {
            try {
                return new NhTemplateParameterMapping {
                    Formula = value.Formula, 
                    Id = value.Id
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateParameterMappingType)), ex);
            }
        }
    }
}
