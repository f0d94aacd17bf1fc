/*
 * Converts the details of a template-to-template link between the business entity and the service
 * entity. Repetition and the parameter mapping array are delegated to the IEntityTranslatorService
 * passed in. IsValidFormula is copied, and TemplateVersion is cast between the business int and
 * the service uint. Both directions wrap any failure in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    /// Translator for the entity <see cref="NhTemplateTemplateMapDetails"/> to the service entity <see cref="TemplateTemplateMapDetailsXmlType"/> and vice versa.
    /// </summary>
    [EntityMapperTranslator]
    public class NhTemplateTemplateMapDetailsTranslator : EntityMapperTranslator<NhTemplateTemplateMapDetails, TemplateTemplateMapDetailsXmlType>
    {
        /// <summary>
        /// Translates entity from business representation into the service representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(NhTemplateTemplateMapDetails)}</exception>
        protected override TemplateTemplateMapDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapDetails value)
        {
            try
            {
                // Only Repetition is checked for null before the service is called.
                // ParameterMapping is always handed to the service, so how a null array is treated
                // depends on the service. The TemplateVersion cast keeps any value from 0 to
                // int.MaxValue unchanged, for example 3 becomes 3u.
                return new TemplateTemplateMapDetailsXmlType()
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<TemplateRepetitionType>(value.Repetition),
                    ParameterMapping = service.Translate<TemplateParameterMappingType[]>(value.ParameterMapping),
                    TemplateVersion = (uint) value.TemplateVersion,
                };
            }
            catch (Exception e)
            {
                // Any failure, including one from the nested Repetition or ParameterMapping
                // translation, is reported under the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateTemplateMapDetails)}",e);
            }
        }

        /// <summary>
        /// Translates entity from service representation into the business representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(TemplateTemplateMapDetailsXmlType)}</exception>
        protected override NhTemplateTemplateMapDetails ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapDetailsXmlType value)
        {
            try
            {
                // Mirrors BusinessToService using the business element types. Casting the uint
                // version back to int returns the original number for any version that went out in
                // the 0 to int.MaxValue range, so such versions round-trip.
                return new NhTemplateTemplateMapDetails
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<NhTemplateRepetition>(value.Repetition),
                    ParameterMapping = service.Translate<NhTemplateParameterMapping[]>(value.ParameterMapping),
                    TemplateVersion = (int) value.TemplateVersion,
                };
            }
            catch (Exception e)
            {
                // The inner exception keeps the real cause while the message names the service
                // type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateTemplateMapDetailsXmlType)}",e);
            }
        }
    }
}
