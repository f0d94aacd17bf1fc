/*
 * Converts a template parameter mapping between the business entity and the SmartCheckV20210128
 * service type by copying Formula and Id in both directions. No nested translation is needed, so
 * the service parameter goes unused. The try/catch only wraps exceptions, such as the
 * NullReferenceException raised when value itself is null, in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhTemplateParameterMappingTranslator : EntityMapperTranslator<BusinessEntities.Details.Template.NhTemplateParameterMapping, SmartCheckV20210128.TemplateParameterMappingType>
    {
        protected override SmartCheckV20210128.TemplateParameterMappingType BusinessToService(IEntityTranslatorService service, BusinessEntities.Details.Template.NhTemplateParameterMapping value)
        {
            try
            {
                // These are plain assignments with no conversion, so Formula and Id carry over as
                // they are.
                return new SmartCheckV20210128.TemplateParameterMappingType()
                {
                    Formula = value.Formula,
                    Id = value.Id,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.Details.Template.NhTemplateParameterMapping)}", ex);
            }
        }

        protected override BusinessEntities.Details.Template.NhTemplateParameterMapping ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.TemplateParameterMappingType value)
        {
            try
            {
                // Inverse of BusinessToService, so a round trip returns the same Formula and Id.
                return new BusinessEntities.Details.Template.NhTemplateParameterMapping()
                {
                    Formula = value.Formula,
                    Id = value.Id
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210128.TemplateParameterMappingType)}", ex);
            }
        }
    }
}
