/*
 * Converts the details of a template-to-template map. The formula flag is copied, while the
 * optional repetition and the parameter mapping array are translated through the shared translator
 * service. The template version switches between int on the business side and uint on the service
 * side. Every failure is wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    /// <inheritdoc />
    public class NhTemplateTemplateMapDetailsTranslator : EntityMapperTranslator<NhTemplateTemplateMapDetails, TemplateTemplateMapDetailsXmlType>
    {
        
        /// <inheritdoc />
        protected override TemplateTemplateMapDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapDetails value)
        {
            try
            {
                // Repetition may be absent, so a null is kept as null instead of being handed to
                // the service. ParameterMapping gets no such test here and is passed to the
                // service whatever its value.
                return new TemplateTemplateMapDetailsXmlType
                {
                    IsValidFormula = value.IsValidFormula, Repetition = value.Repetition == null ? null : service.Translate<TemplateRepetitionType>(value.Repetition), ParameterMapping = service.Translate<TemplateParameterMappingType[]>(value.ParameterMapping), TemplateVersion = (uint)value.TemplateVersion

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateTemplateMapDetails)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTemplateTemplateMapDetails ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapDetailsXmlType value)
        {
            try
            {
                // The same null handling applies inbound, and the version is cast back from uint
                // to int.
                return new NhTemplateTemplateMapDetails
                {
                    IsValidFormula = value.IsValidFormula, Repetition = value.Repetition == null ? null : service.Translate<NhTemplateRepetition>(value.Repetition), ParameterMapping = service.Translate<NhTemplateParameterMapping[]>(value.ParameterMapping), TemplateVersion = (int)value.TemplateVersion

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateTemplateMapDetailsXmlType)}", e);
            }

        }
    }
}
