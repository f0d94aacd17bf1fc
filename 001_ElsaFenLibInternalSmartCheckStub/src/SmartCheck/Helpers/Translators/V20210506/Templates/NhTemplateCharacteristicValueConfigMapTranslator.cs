/*
 * Converts a link between a template and a characteristic-value config. The business entity holds
 * the two identifiers as Guid values and the version 20210506 service type holds them as strings.
 * Active, TemplateInputId and Value are copied directly. No nested translation is needed, so the
 * service parameter is not used in either direction.
 */
using System;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using v20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    public class NhTemplateCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhTemplateCharacteristicValueConfigMap, v20210506.TemplateCharacteristicValueConfigMapType>
    {
        protected override v20210506.TemplateCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhTemplateCharacteristicValueConfigMap value)
        {
            try
            {
                return new v20210506.TemplateCharacteristicValueConfigMapType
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
                // Converting a Guid to a string cannot fail on its own, so in this direction the
                // catch only covers exceptions raised by the property reads.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateCharacteristicValueConfigMap)), ex);
            }
        }

        protected override NhTemplateCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, v20210506.TemplateCharacteristicValueConfigMapType value)
        {
            try
            {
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(v20210506.TemplateCharacteristicValueConfigMapType)), ex);
            }
        }
    }
}
