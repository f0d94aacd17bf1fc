/*
 * Converts a repetition value list between the business entity and the V20160713 service type by
 * copying Value as is in both directions. Any failure is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    /// <inheritdoc />
    public class NhTemplateRepetitionValuesTranslator : EntityMapperTranslator<NhTemplateRepetitionValues, TemplateRepetitionValuesType>
    {
        
        /// <inheritdoc />
        protected override TemplateRepetitionValuesType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionValues value)
        {
            try
            {
                // A null value throws here on the property read, and that exception reaches the
                // caller only as the inner exception of the wrapped one.
                return new TemplateRepetitionValuesType
                {
                    Value = value.Value

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateRepetitionValues)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTemplateRepetitionValues ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionValuesType value)
        {
            try
            {
                // Mirror of the outbound mapping; Value is not checked, so a null Value passes
                // through unchanged.
                return new NhTemplateRepetitionValues
                {
                    Value = value.Value

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateRepetitionValuesType)}", e);
            }

        }
    }
}
