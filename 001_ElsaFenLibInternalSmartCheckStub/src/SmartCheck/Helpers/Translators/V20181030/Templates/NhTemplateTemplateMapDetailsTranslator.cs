/*
 * Maps the details of a template-to-template link between NhTemplateTemplateMapDetails and
 * TemplateTemplateMapDetailsXmlType. The formula flag is copied, the repetition and the
 * parameter-mapping array go through the IEntityTranslatorService, and the template version is
 * converted between signed and unsigned 32-bit numbers. NhTemplateTemplateMapTranslator asks the
 * service for exactly this pair of types for its nested details object.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    /// <summary>
    /// Translator class for template-template map details
    /// </summary>
    public class NhTemplateTemplateMapDetailsTranslator : EntityMapperTranslator<NhTemplateTemplateMapDetails, TemplateTemplateMapDetailsXmlType>
    {
        #region IEntityMapper<NhTemplateTemplateMapDetails,TemplateTemplateMapDetailsXmlType> Members

        /// <summary>
        /// Convert business type to service type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">business value</param>
        /// <returns>service value</returns>
        protected override TemplateTemplateMapDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapDetails value)
        {
            try
            {
                // Repetition is null-guarded, but ParameterMapping is passed to Translate as is,
                // so a null array is handled by whatever the service does with it. TemplateVersion
                // is cast to UInt32 here and back to Int32 in ServiceToBusiness; a value from 0 to
                // Int32.MaxValue keeps its number both ways.
                var result = new TemplateTemplateMapDetailsXmlType
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<TemplateRepetitionType>(value.Repetition),
                    ParameterMapping = service.Translate<TemplateParameterMappingType[]>(value.ParameterMapping),
                    TemplateVersion = (UInt32)value.TemplateVersion
                };
                return result;
            }
            catch (Exception ex)
            {
                // Failures of the nested repetition or parameter-mapping translation also end
                // here, wrapped with the cause as the inner exception.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplateTemplateMapDetails)), ex);
            }
        }

        /// <summary>
        /// Convert service type to business type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">service value</param>
        /// <returns>business value</returns>
        protected override NhTemplateTemplateMapDetails ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapDetailsXmlType value)
        {
            try
            {
                // Mirrors BusinessToService: a missing repetition stays null, the
                // parameter-mapping array is translated to NhTemplateParameterMapping elements,
                // and the unsigned version is cast back to Int32, so a version of 3 comes back as
                // 3.
                var result = new NhTemplateTemplateMapDetails
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<NhTemplateRepetition>(value.Repetition),
                    ParameterMapping = service.Translate<NhTemplateParameterMapping[]>(value.ParameterMapping),
                    TemplateVersion = (Int32)value.TemplateVersion
                };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplateTemplateMapDetailsXmlType)), ex);
            }
        }

        #endregion
    }
}
