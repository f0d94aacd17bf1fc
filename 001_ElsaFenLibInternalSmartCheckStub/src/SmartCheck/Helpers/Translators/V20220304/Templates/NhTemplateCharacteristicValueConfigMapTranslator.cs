/*
 * Translates the link between a template input and a characteristic value config. The business
 * entity holds the two references as Guids, while the service type carries them as strings. The
 * active flag, the input id and the value are copied unchanged. The Guids are formatted on the way
 * out and parsed on the way in.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    public class NhTemplateCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhTemplateCharacteristicValueConfigMap, TemplateCharacteristicValueConfigMapType>
    {
        protected override TemplateCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhTemplateCharacteristicValueConfigMap value)
        {
            try
            {
                // Guid.ToString() produces the hyphenated 8-4-4-4-12 hex form, which new
                // Guid(string) in ServiceToBusiness parses back to the same Guid. Both references
                // therefore survive a round trip.
                TemplateCharacteristicValueConfigMapType comp = new TemplateCharacteristicValueConfigMapType()
                {
                    Active = value.Active,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    Template = value.TemplateGuid.ToString(),
                    TemplateInputId = value.TemplateInputId,
                    Value = value.Value
                };

                return comp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplateCharacteristicValueConfigMap)), ex);
            }
        }

        protected override NhTemplateCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, TemplateCharacteristicValueConfigMapType value)
        {
            try
            {
                // new Guid throws for a null or malformed string. The catch below rewraps that
                // exception, so one bad reference fails the whole conversion instead of producing
                // some default Guid.
                NhTemplateCharacteristicValueConfigMap comp = new NhTemplateCharacteristicValueConfigMap()
                {
                    Active = value.Active,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    TemplateGuid = new Guid(value.Template),
                    TemplateInputId = value.TemplateInputId,
                    Value = value.Value,
                };

                return comp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplateCharacteristicValueConfigMapType)), ex);
            }
        }
    }
}
