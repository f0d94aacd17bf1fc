/*
 * Maps a template repetition value holder between the business entity and the V100 service type by
 * copying its single Value field in each direction. The try/catch gives callers one exception
 * type: a null input, for instance, raises a NullReferenceException when Value is read, and that
 * surfaces as a CommunicationTranslatorException with the original as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
    public class NhTemplateRepetitionValuesTranslator : EntityMapperTranslator<NhTemplateRepetitionValues, TemplateRepetitionValuesType>
    {
        protected override TemplateRepetitionValuesType BusinessToService(
            IEntityTranslatorService service,
            NhTemplateRepetitionValues value)
        {
            try
            {
                return new TemplateRepetitionValuesType
                {
                    Value = value.Value,
                };
            }
            catch (Exception inner)
            {
                // The message names the type being read, here the business entity, so the text
                // shows which direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateRepetitionValues)), inner);
            }
        }

        protected override NhTemplateRepetitionValues ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateRepetitionValuesType value)
        {
            try
            {
                return new NhTemplateRepetitionValues
                {
                    Value = value.Value,
                };
            }
            catch (Exception inner)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateRepetitionValuesType)), inner);
            }
        }
    }
}
