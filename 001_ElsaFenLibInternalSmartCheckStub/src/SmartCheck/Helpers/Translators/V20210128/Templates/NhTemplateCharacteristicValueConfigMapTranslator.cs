/*
 * Converts a link between a template and a characteristic value config. The business entity holds
 * the two references as Guids, while the SmartCheckV20210128 service type holds them as strings.
 * Active, TemplateInputId and Value are copied unchanged. No translator service calls are made, so
 * the service parameter goes unused in both directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhTemplateCharacteristicValueConfigMapTranslator : EntityMapperTranslator<BusinessEntities.NhTemplateCharacteristicValueConfigMap, SmartCheckV20210128.TemplateCharacteristicValueConfigMapType>
    {
        protected override SmartCheckV20210128.TemplateCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, BusinessEntities.NhTemplateCharacteristicValueConfigMap value)
        {
            try
            {
                return new SmartCheckV20210128.TemplateCharacteristicValueConfigMapType()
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.NhTemplateCharacteristicValueConfigMap)}", ex);
            }
        }

        protected override BusinessEntities.NhTemplateCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.TemplateCharacteristicValueConfigMapType value)
        {
            try
            {
                return new BusinessEntities.NhTemplateCharacteristicValueConfigMap()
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210128.TemplateCharacteristicValueConfigMapType)}", ex);
            }
        }
    }
}
