/*
 * Converts the link between a template input and a characteristic value config, between
 * NhTemplateCharacteristicValueConfigMap and TemplateCharacteristicValueConfigMapType. The
 * business side holds the characteristic value config and template references as Guid values,
 * while the service side holds them as strings. Active, TemplateInputId and Value are copied
 * directly, and no member goes through the translator service.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
    
    /// <summary>
    /// The Nh Template Characteristic Value Config Map Translator.
    /// </summary>
    public class NhTemplateCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhTemplateCharacteristicValueConfigMap, TemplateCharacteristicValueConfigMapType>
    {
        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.BusinessToService"/>
        protected override TemplateCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhTemplateCharacteristicValueConfigMap value)
        {
            try
            {
                // Guid.ToString() with no format gives the hyphenated 36-character form, 32 hex
                // digits grouped 8-4-4-4-12, which Guid.Parse in the reverse direction accepts.
                return new TemplateCharacteristicValueConfigMapType
                {
                    Active = value.Active,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    Template = value.TemplateGuid.ToString(),
                    TemplateInputId = value.TemplateInputId,
                    Value = value.Value
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhTemplateCharacteristicValueConfigMap)}", ex);
            }
        }

        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.ServiceToBusiness"/>
        protected override NhTemplateCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, TemplateCharacteristicValueConfigMapType value)
        {
            try
            {
                // Guid.Parse throws on a null or malformed string. The catch below rethrows that
                // wrapped, so one bad reference fails the whole map entry.
                return new NhTemplateCharacteristicValueConfigMap
                {
                    Active = value.Active,
                    CharacteristicValueConfigGuid = System.Guid.Parse(value.CharacteristicValueConfig),
                    TemplateGuid = System.Guid.Parse(value.Template),
                    TemplateInputId = value.TemplateInputId,
                    Value = value.Value
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(TemplateCharacteristicValueConfigMapType)}", ex);
            }
        }
    }
}
