/*
 * Copies a link between a template and a characteristic value config between the business entity
 * and the V100 service type. Its two Guid keys become strings on the way out and are parsed back
 * on the way in, and the other fields are copied as they are. Every failure in either direction is
 * rethrown as a CommunicationTranslatorException that names the source type and keeps the original
 * as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
    public class NhTemplateCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhTemplateCharacteristicValueConfigMap, TemplateCharacteristicValueConfigMapType>
    {
        protected override TemplateCharacteristicValueConfigMapType BusinessToService(
            IEntityTranslatorService service,
            NhTemplateCharacteristicValueConfigMap value)
        {
            try
            {
                return new TemplateCharacteristicValueConfigMapType
                {
                    Active = value.Active,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    Template = value.TemplateGuid.ToString(),
                    TemplateInputId = value.TemplateInputId,
                    Value = value.Value,
                };
            }
            catch (Exception inner)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateCharacteristicValueConfigMap)), inner);
            }
        }

        protected override NhTemplateCharacteristicValueConfigMap ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateCharacteristicValueConfigMapType value)
        {
            try
            {
                return new NhTemplateCharacteristicValueConfigMap
                {
                    Active = value.Active,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    TemplateGuid = new Guid(value.Template),
                    TemplateInputId = value.TemplateInputId,
                    Value = value.Value,
                };
            }
            catch (Exception inner)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateCharacteristicValueConfigMapType)), inner);
            }
        }
    }
}
