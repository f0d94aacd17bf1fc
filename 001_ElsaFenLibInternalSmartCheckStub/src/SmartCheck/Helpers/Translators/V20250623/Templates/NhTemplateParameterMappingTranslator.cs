/*
 * Converts a template parameter mapping between the business entity and the SmartCheck service
 * type by copying its Formula and Id in both directions. No nested member is translated and the
 * translator service is not used, so the conversion is a plain field copy that passes null values
 * through as they are.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using SmartCheckV20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    /// Translates Template parameter mapping <see cref="NhTemplateParameterMapping">NhTemplateParameterMapping</see> to/from <see cref="SmartCheckV20250623.TemplateParameterMappingType">Template parameter mapping</see>
    /// </summary>
    public class NhTemplateParameterMappingTranslator : EntityMapperTranslator<NhTemplateParameterMapping, SmartCheckV20250623.TemplateParameterMappingType>
    {
        /// <inheritdoc />
        protected override SmartCheckV20250623.TemplateParameterMappingType BusinessToService(IEntityTranslatorService service, NhTemplateParameterMapping value)
        {
            // The try and catch keep the same contract as the other translators: any exception
            // leaves as a CommunicationTranslatorException that names the source type.
            try
            {
                return new SmartCheckV20250623.TemplateParameterMappingType
                {
                    Formula = value.Formula,
                    Id = value.Id
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateParameterMapping)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhTemplateParameterMapping ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20250623.TemplateParameterMappingType value)
        {
            try
            {
                // The reverse copy takes the same two members back, with no conversion in between.
                return new NhTemplateParameterMapping
                {
                    Formula = value.Formula,
                    Id = value.Id
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.TemplateParameterMappingType)}", ex);
            }
        }
    }
}
