/*
 * Converts an entry holding an active flag, a template reference, a characteristic value
 * configuration reference, a template input id and a value between its business entity and
 * TemplateCharacteristicValueConfigMapType. No nested translation is needed: Active,
 * TemplateInputId and Value are assigned directly, and the two references, Guids on the business
 * side and strings on the service side, are converted with Guid.ToString and new Guid(string).
 * Errors are wrapped in a CommunicationTranslatorException naming the source type.
 */
#region

using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates {
    /// <summary>
    ///     Defines the <see cref="NhTemplateCharacteristicValueConfigMapTranslator" />
    /// </summary>
    public class
        NhTemplateCharacteristicValueConfigMapTranslator : EntityMapperTranslator<
        NhBusinessEntities.BusinessEntities.
            NhTemplateCharacteristicValueConfigMap, TemplateCharacteristicValueConfigMapType> {
        protected override TemplateCharacteristicValueConfigMapType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.BusinessEntities.
                NhTemplateCharacteristicValueConfigMap value) {
            try {
                // Guid.ToString() with no format gives the hyphenated 8-4-4-4-12 lowercase form,
                // so both references reach the service side as 36-character strings.
                return new TemplateCharacteristicValueConfigMapType {
                    Active = value.Active,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    Template = value.TemplateGuid.ToString(),
                    TemplateInputId = value.TemplateInputId,
                    Value = value.Value
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap)}",
                    ex);
            }
        }

        protected override
            NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap
            ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
                TemplateCharacteristicValueConfigMapType value) {
            try {
                // new Guid(string) throws on a null or malformed string; the catch turns that into
                // a CommunicationTranslatorException, so one bad reference fails the whole entry
                // rather than leaving an empty Guid.
                return new NhBusinessEntities.BusinessEntities.
                    NhTemplateCharacteristicValueConfigMap {
                    Active = value.Active,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    TemplateGuid = new Guid(value.Template),
                    TemplateInputId = value.TemplateInputId,
                    Value = value.Value
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplateCharacteristicValueConfigMapType)}",
                    ex);
            }
        }
    }
}
