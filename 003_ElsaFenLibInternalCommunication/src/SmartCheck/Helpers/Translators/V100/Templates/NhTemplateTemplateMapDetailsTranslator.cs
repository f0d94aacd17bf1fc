/*
 * Translates the details of a parent-child template link and hands its nested parts to the
 * translator service, which converts the repetition and the parameter mappings by their types.
 * IsValidFormula is copied directly. Repetition goes to the service only when present and
 * otherwise stays null, and ParameterMapping is passed as an array in both directions. Any
 * exception, including one raised inside a nested translation, is wrapped again here, so a deep
 * failure arrives as a chain of CommunicationTranslatorExceptions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
    public class NhTemplateTemplateMapDetailsTranslator : EntityMapperTranslator<NhTemplateTemplateMapDetails, TemplateTemplateMapDetailsXmlType>
    {
        protected override TemplateTemplateMapDetailsXmlType BusinessToService(
            IEntityTranslatorService service,
            NhTemplateTemplateMapDetails value)
        {
            try
            {
                return new TemplateTemplateMapDetailsXmlType
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition != null ? service.Translate<TemplateRepetitionType>(value.Repetition) : null,
                    ParameterMapping = service.Translate<TemplateParameterMappingType[]>(value.ParameterMapping),
                };
            }
            catch (Exception inner)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMapDetails)), inner);
            }
        }

        protected override NhTemplateTemplateMapDetails ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateTemplateMapDetailsXmlType value)
        {
            try
            {
                return new NhTemplateTemplateMapDetails
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition != null ? service.Translate<NhTemplateRepetition>(value.Repetition) : null,
                    ParameterMapping = service.Translate<NhTemplateParameterMapping[]>(value.ParameterMapping),
                };
            }
            catch (Exception inner)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapDetailsXmlType)), inner);
            }
        }
    }
}
