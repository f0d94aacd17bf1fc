/*
 * Copies the single Value member of a repetition value list between the business entity and the
 * service type, in both directions. The translation service is not used, and failures are
 * rewrapped with the name of the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    public class NhTemplateRepetitionValuesTranslator : EntityMapperTranslator<NhTemplateRepetitionValues, TemplateRepetitionValuesType>
    {
        protected override TemplateRepetitionValuesType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionValues value)
        {
            try
            {
                // Value is assigned directly, with no parsing or checking, so an empty or null
                // Value passes through unchanged.
                TemplateRepetitionValuesType comp = new TemplateRepetitionValuesType()
                {
                    Value = value.Value
                };

                return comp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplateRepetitionValues)), ex);
            }
        }

        protected override NhTemplateRepetitionValues ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionValuesType value)
        {
            try
            {
                // Same direct assignment in reverse, so a value list translated out and back keeps
                // its Value.
                NhTemplateRepetitionValues comp = new NhTemplateRepetitionValues()
                {
                    Value = value.Value
                };

                return comp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplateRepetitionValuesType)), ex);
            }
        }
    }
}
