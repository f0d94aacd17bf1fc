/*
 * Converts a template parameter mapping between the business entity and the version 20210506
 * service type by copying Formula and Id in each direction. There is no nested translation, so the
 * service argument is not used. Errors are wrapped in a CommunicationTranslatorException that
 * names the source type and keeps the original as its inner exception.
 */
using System;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using v20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    public class NhTemplateParameterMappingTranslator : EntityMapperTranslator<NhTemplateParameterMapping, v20210506.TemplateParameterMappingType>
    {
        protected override v20210506.TemplateParameterMappingType BusinessToService(IEntityTranslatorService service, NhTemplateParameterMapping value)
        {
            try
            {
                // Both members are assigned directly, with no conversion or check, so the result
                // holds whatever the source held.
                return new v20210506.TemplateParameterMappingType
                {
                    Formula = value.Formula,
                    Id = value.Id
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateParameterMapping)), ex);
            }
        }

        protected override NhTemplateParameterMapping ServiceToBusiness(IEntityTranslatorService service, v20210506.TemplateParameterMappingType value)
        {
            try
            {
                // The reverse copy is the same direct assignment, so a mapping comes back with its
                // Formula and Id unchanged.
                return new NhTemplateParameterMapping
                {
                    Formula = value.Formula,
                    Id = value.Id
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(v20210506.TemplateParameterMappingType)), ex);
            }
        }
    }
}
