/*
 * Converts a template-to-characteristic-value-config map entry between the business entity and the
 * SmartCheck service type. The business side holds its two references as Guid values and the
 * service side holds them as strings. The forward direction therefore formats them with
 * Guid.ToString, and the reverse direction parses them with the Guid constructor. Active,
 * TemplateInputId and Value are copied unchanged, and the translator service is not called.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using NhTemplateCharacteristicValueConfigMap = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap;
using SCTemplateCharacteristicValueConfigMap = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.TemplateCharacteristicValueConfigMapType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    ///     Translates <see cref="NhTemplateCharacteristicValueConfigMap" /> to/from
    ///     <see cref="SCTemplateCharacteristicValueConfigMap" />
    /// </summary>
    public class NhTemplateCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhTemplateCharacteristicValueConfigMap, SCTemplateCharacteristicValueConfigMap>
    {
        /// <inheritdoc />
        protected override SCTemplateCharacteristicValueConfigMap BusinessToService(IEntityTranslatorService service, NhTemplateCharacteristicValueConfigMap value)
        {
            try
            {
                // Guid.ToString uses the default D format: 32 lowercase hex digits in five groups
                // joined by hyphens. The Guid constructor in the reverse direction parses that
                // format back to the same value.
                return new SCTemplateCharacteristicValueConfigMap
                {
                    Active = value.Active,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    Template = value.TemplateGuid.ToString(),
                    TemplateInputId = value.TemplateInputId,
                    Value = value.Value
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateCharacteristicValueConfigMap)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhTemplateCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, SCTemplateCharacteristicValueConfigMap value)
        {
            try
            {
                // new Guid(string) throws for a null or badly formatted string, and the catch
                // below wraps that exception. A service entry with a missing or malformed
                // reference therefore fails the whole translation rather than producing some
                // default Guid.
                return new NhTemplateCharacteristicValueConfigMap
                {
                    Active = value.Active,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    TemplateGuid = new Guid(value.Template),
                    TemplateInputId = value.TemplateInputId,
                    Value = value.Value
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SCTemplateCharacteristicValueConfigMap)}", ex);
            }
        }
    }
}
