/*
 * Converts a link between a template and a characteristic value config, mapping
 * NhTemplateCharacteristicValueConfigMap to and from TemplateCharacteristicValueConfigMapType.
 * Active, TemplateInputId and Value are copied as they are. The two references are Guid values on
 * the business side and strings on the service side. No nested translation is involved. Failures
 * are rethrown as CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhTemplateCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhTemplateCharacteristicValueConfigMap, TemplateCharacteristicValueConfigMapType>
    {
        protected override TemplateCharacteristicValueConfigMapType
            BusinessToService(
            IEntityTranslatorService service,
            NhTemplateCharacteristicValueConfigMap value)
        {
            try
            {
                // Guid.ToString() with no format gives the hyphenated 36-character form, which is
                // also a form new Guid(string) accepts, so these strings can be read back by
                // ServiceToBusiness.
                return new TemplateCharacteristicValueConfigMapType
                                   {
                                       Active = value.Active,
                                       CharacteristicValueConfig =
                                           value
                                               .CharacteristicValueConfigGuid
                                               .ToString(),
                                       Template =
                                           value.TemplateGuid.ToString(),
                                       TemplateInputId =
                                           value.TemplateInputId,
                                       Value = value.Value
                                   };
            }
            catch (Exception ex)
            {
                // A null value is the main way this direction can fail; the resulting exception is
                // wrapped with a message naming NhTemplateCharacteristicValueConfigMap.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhTemplateCharacteristicValueConfigMap)),
                    ex);
            }
        }

        protected override NhTemplateCharacteristicValueConfigMap
            ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateCharacteristicValueConfigMapType value)
        {
            try
            {
                // new Guid(string) parses both reference strings and throws on a null or badly
                // formed one, which the catch turns into a CommunicationTranslatorException; the
                // copied fields carry no such risk.
                return new NhTemplateCharacteristicValueConfigMap
                                   {
                                       Active = value.Active,
                                       CharacteristicValueConfigGuid =
                                           new Guid(
                                               value
                                                   .CharacteristicValueConfig),
                                       TemplateGuid =
                                           new Guid(value.Template),
                                       TemplateInputId =
                                           value.TemplateInputId,
                                       Value = value.Value
                                   };
            }
            catch (Exception ex)
            {
                // The message names TemplateCharacteristicValueConfigMapType, and the parse error
                // is kept as the inner exception.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(TemplateCharacteristicValueConfigMapType)),
                    ex);
            }
        }
    }
}
