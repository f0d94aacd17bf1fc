/*
 * Maps a template parameter mapping, which consists of an id and a formula, between the business
 * entity and the service type. Both members are assigned directly in each direction, the service
 * argument is not used, and any exception is rewrapped with the name of the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    public class NhTemplateParameterMappingTranslator : EntityMapperTranslator<NhTemplateParameterMapping, TemplateParameterMappingType>
    {
        protected override TemplateParameterMappingType BusinessToService(IEntityTranslatorService service, NhTemplateParameterMapping value)
        {
            try
            {
                // Both members are copied as they are. A null formula stays null, and neither
                // value is validated here.
                TemplateParameterMappingType comp = new TemplateParameterMappingType()
                {
                    Formula = value.Formula,
                    Id = value.Id
                };

                return comp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplateParameterMapping)), ex);
            }
        }

        protected override NhTemplateParameterMapping ServiceToBusiness(IEntityTranslatorService service, TemplateParameterMappingType value)
        {
            try
            {
                // Same two-member copy in the opposite direction, so a mapping translated out and
                // back keeps its id and formula.
                NhTemplateParameterMapping comp = new NhTemplateParameterMapping()
                {
                    Formula = value.Formula,
                    Id = value.Id
                };

                return comp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplateParameterMappingType)), ex);
            }
        }
    }
}
