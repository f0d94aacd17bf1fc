/*
 * Converts the link between a template input and a characteristic value configuration. The
 * business entity holds the two references as Guid values, and the contract holds them as strings.
 * Active, TemplateInputId and Value are copied as they are. No nested translation is needed, so
 * service is not called in either direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    public class NhTemplateCharacteristicValueConfigMapTranslator
        : EntityMapperTranslator<
            NhTemplateCharacteristicValueConfigMap,
            TemplateCharacteristicValueConfigMapType
            >
    {
        protected override TemplateCharacteristicValueConfigMapType BusinessToService(
            IEntityTranslatorService service,
            NhTemplateCharacteristicValueConfigMap value)
        {
            try
            {
                // Guid.ToString() with no format gives 32 hex digits grouped 8-4-4-4-12 and joined
                // by hyphens, 36 characters in all.
                return new TemplateCharacteristicValueConfigMapType
                {
                    Active = value.Active,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    Template = value.TemplateGuid.ToString(),
                    TemplateInputId = value.TemplateInputId,
                    Value = value.Value,
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTemplateCharacteristicValueConfigMap)}",
                    exc
                );
            }
        }
        protected override NhTemplateCharacteristicValueConfigMap ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateCharacteristicValueConfigMapType value)
        {
            try
            {
                // new Guid(string) accepts that hyphenated form, among others. A null string
                // throws ArgumentNullException and an unparsable one throws FormatException; the
                // catch below rewraps both.
                return new NhTemplateCharacteristicValueConfigMap
                {
                    Active = value.Active,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    TemplateGuid = new Guid(value.Template),
                    TemplateInputId = value.TemplateInputId,
                    Value = value.Value,
                };
            }
            catch (Exception exc)
            {
                // Message names the contract type whose strings failed to convert.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplateCharacteristicValueConfigMapType)}",
                    exc
                );
            }
        }
    }
}
