namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

    /// <summary>
    /// The translator between V20220304 Service type and standard data type.
    /// </summary>
    public class NhCharacteristicValueTemplateTranslator : EntityMapperTranslator<NhCharacteristicValueTemplate, CharacteristicValueTemplateType>
    {
        /// <summary>
        /// Translates a Business Entity into a Service Entity.
        /// </summary>
        /// <param name="service">The Entity Translator Service.</param>
        /// <param name="value">The Business Entity.</param>
        /// <returns>The Service Entity which represents the service data.</returns>
        /// <exception cref="CommunicationTranslatorException">
        /// If an error occurs during the translation.
        /// </exception>
        protected override CharacteristicValueTemplateType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhCharacteristicValueTemplate value)
        {
            // DefaultConfig and TemplateOutput are passed to the service without null checks, so
            // null handling depends on the service.
            try
            {
                // TemplateOutput is translated as a whole array through a single service call
                // rather than element by element here.
                return new CharacteristicValueTemplateType
                {
                    DefaultConfig = service.Translate<CharacteristicValueTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<TemplateOutputType[]>(value.TemplateOutput),
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, marking the business-to-service direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueTemplate)}", ex);
            }
        }

        /// <summary>
        /// Translates a Service Entity into a Business Entity.
        /// </summary>
        /// <param name="service">The Entity Translator Service.</param>
        /// <param name="value">The Service Entity.</param>
        /// <returns>
        /// The Business Entity which represents the business data.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// If an error occurs during the translation.
        /// </exception>
        protected override NhCharacteristicValueTemplate ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, CharacteristicValueTemplateType value)
        {
            // This mirrors BusinessToService, so any member added to one direction must be added
            // to the other.
            try
            {
                // DefaultConfig is routed through NhCharacteristicValueTemplateConfigTranslator by
                // its target type.
                return new NhCharacteristicValueTemplate
                {
                    DefaultConfig = service.Translate<NhCharacteristicValueTemplateConfig>(value.DefaultConfig),
                    TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type to mark the direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueTemplateType)}", ex);
            }
        }
    }
}
