/*
 * Converts the link between a template and a characteristic value config between business and
 * service forms. The two Guid references become strings on the way out and are parsed back on the
 * way in. Active, TemplateInputId and Value are copied as they are. Failures are wrapped in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
	public class NhTemplateCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhTemplateCharacteristicValueConfigMap, TemplateCharacteristicValueConfigMapType>
	{
		protected override TemplateCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhTemplateCharacteristicValueConfigMap value)
		{
			try
			{
				return new TemplateCharacteristicValueConfigMapType()
				{
					Active = value.Active,
					CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
					Template = value.TemplateGuid.ToString(),
					TemplateInputId = value.TemplateInputId,
					Value = value.Value,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateCharacteristicValueConfigMap)}", ex);
			}
		}

		protected override NhTemplateCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, TemplateCharacteristicValueConfigMapType value)
		{
			try
			{
				return new NhTemplateCharacteristicValueConfigMap()
				{
					Active = value.Active,
					CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
					TemplateGuid = new Guid(value.Template),
					TemplateInputId = value.TemplateInputId,
					Value = value.Value,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateCharacteristicValueConfigMapType)}", ex);
			}
		}
	}
}
