/*
 * Converts the details of a template-to-template map between the business model and the V20220304
 * XML type. Repetition and the parameter-mapping array are delegated to the translator service,
 * and the formula flag is copied. TemplateVersion is converted by an explicit cast between the
 * business and service numeric types. Each direction wraps any failure in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    public class NhTemplateTemplateMapDetailsTranslator : EntityMapperTranslator<NhTemplateTemplateMapDetails, TemplateTemplateMapDetailsXmlType>
    {
        /// <inheritdoc/>
        protected override TemplateTemplateMapDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapDetails value)
        {
            try
            {
                // Repetition is translated only when present, while ParameterMapping is always
                // handed to the service, even when null. TemplateVersion is cast to uint, so a
                // version of 3 is sent as 3.
                return new TemplateTemplateMapDetailsXmlType
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<TemplateRepetitionType>(value.Repetition),
                    ParameterMapping = service.Translate<TemplateParameterMappingType[]>(value.ParameterMapping),
                    TemplateVersion = (uint) value.TemplateVersion
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateTemplateMapDetails)}", e);
            }
        }

        /// <inheritdoc/>
        protected override NhTemplateTemplateMapDetails ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapDetailsXmlType value)
        {
            try
            {
                // This mirrors BusinessToService: the same null check on Repetition, the parameter
                // array handed to the service as it is, and TemplateVersion cast back to int.
                return new NhTemplateTemplateMapDetails
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<NhTemplateRepetition>(value.Repetition),
                    ParameterMapping = service.Translate<NhTemplateParameterMapping[]>(value.ParameterMapping),
                    TemplateVersion = (int) value.TemplateVersion
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateTemplateMapDetailsXmlType)}", e);
            }
        }
    }
}
