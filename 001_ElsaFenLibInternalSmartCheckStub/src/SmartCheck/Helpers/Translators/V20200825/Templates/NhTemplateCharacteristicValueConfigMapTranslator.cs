/*
 * Maps the link between a template and a characteristic-value config between business and service
 * form. The active flag, the input id and the value are copied directly, and the two references
 * are converted between Guid and string. No nested translation goes through the service. Errors,
 * such as a reference string that is not a Guid, come back as a CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates {
    public class NhTemplateCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhTemplateCharacteristicValueConfigMap, TemplateCharacteristicValueConfigMapType> {
        protected override TemplateCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhTemplateCharacteristicValueConfigMap value) {
            try {
                return new TemplateCharacteristicValueConfigMapType {
                    Active = value.Active, 
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(), 
                    Template = value.TemplateGuid.ToString(), 
                    TemplateInputId = value.TemplateInputId, 
                    Value = value.Value
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateCharacteristicValueConfigMap)), ex);
            }
        }
        protected override NhTemplateCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, TemplateCharacteristicValueConfigMapType value) {
            try {
                return new NhTemplateCharacteristicValueConfigMap {
                    Active = value.Active, 
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig), 
                    TemplateGuid = new Guid(value.Template), 
                    TemplateInputId = value.TemplateInputId, 
                    Value = value.Value
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateCharacteristicValueConfigMapType)), ex);
            }
        }
    }
}
