/*
 * Translates a template parameter mapping by copying Formula and Id in each direction. There are
 * no nested objects, so service is not called. A failure, such as a null value argument, is
 * rewrapped in CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    public class NhTemplateParameterMappingTranslator
        : EntityMapperTranslator<
            NhTemplateParameterMapping,
            TemplateParameterMappingType
            >
    {
        protected override TemplateParameterMappingType BusinessToService(
            IEntityTranslatorService service,
            NhTemplateParameterMapping value)
        {
            try
            {
                // Plain member copy; the result shares Formula with the entity rather than
                // converting it.
                return new TemplateParameterMappingType
                {
                    Formula = value.Formula,
                    Id = value.Id,
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTemplateParameterMapping)}",
                    exc
                );
            }
        }
        protected override NhTemplateParameterMapping ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateParameterMappingType value)
        {
            try
            {
                // The reverse copy mirrors BusinessToService member for member.
                return new NhTemplateParameterMapping
                {
                    Formula = value.Formula,
                    Id = value.Id,
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplateParameterMappingType)}",
                    exc
                );
            }
        }
    }
}
