/*
 * Maps NhTemplateCharacteristicValueConfigMap, which ties a template input id to a template and a
 * characteristic value config, to and from TemplateCharacteristicValueConfigMapType. Unlike the
 * other translators here, it calls the service for nothing. Active, TemplateInputId and Value are
 * copied, and the two references are converted between Guid fields and strings. Errors, including
 * unparsable Guid strings, are rethrown as a CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    public class NhTemplateCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhTemplateCharacteristicValueConfigMap, TemplateCharacteristicValueConfigMapType>
    {
        protected override TemplateCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhTemplateCharacteristicValueConfigMap value)
        {
            try
            {
				// Guid.ToString() uses the default hyphenated format, 32 hex digits grouped
				// 8-4-4-4-12, so both references leave as 36-character strings.
				return new TemplateCharacteristicValueConfigMapType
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateCharacteristicValueConfigMap)), ex);
            }
        }

        protected override NhTemplateCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, TemplateCharacteristicValueConfigMapType value)
        {
            try
            {
				// new Guid(string) throws on null or malformed text. A service object with a
				// missing or bad reference therefore fails here and is reported through the catch
				// below.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateCharacteristicValueConfigMapType)), ex);
            }
        }
    }
}
