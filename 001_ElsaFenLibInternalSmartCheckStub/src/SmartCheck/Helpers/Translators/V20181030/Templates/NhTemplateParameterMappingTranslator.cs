/*
 * Converts a template parameter mapping between NhTemplateParameterMapping and
 * TemplateParameterMappingType by copying Formula and Id directly in each direction. Both members
 * are plain assignments, so no nested translation through the service takes place.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
    
    /// <summary>
    /// The Nh Template Parameter Mapping Translator.
    /// </summary>
    public class NhTemplateParameterMappingTranslator : EntityMapperTranslator<NhTemplateParameterMapping, TemplateParameterMappingType>
    {
        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.BusinessToService"/>
        protected override TemplateParameterMappingType BusinessToService(IEntityTranslatorService service, NhTemplateParameterMapping value)
        {
            try
            {
                // Whatever values the source holds, nulls included, appear unchanged in the
                // target. The try block matters mainly when the value argument itself is null and
                // reading its members throws.
                return new TemplateParameterMappingType
                {
                    Formula = value.Formula,
                    Id = value.Id,
                };
            }
            catch (System.Exception ex)
            {
                // That failure is rethrown as a CommunicationTranslatorException naming the source
                // type, with the original as inner exception.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhTemplateParameterMapping)}", ex);
            }
        }

        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.ServiceToBusiness"/>
        protected override NhTemplateParameterMapping ServiceToBusiness(IEntityTranslatorService service, TemplateParameterMappingType value)
        {
            try
            {
                return new NhTemplateParameterMapping
                {
                    Formula = value.Formula,
                    Id = value.Id,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(TemplateParameterMappingType)}", ex);
            }
        }
    }
}
