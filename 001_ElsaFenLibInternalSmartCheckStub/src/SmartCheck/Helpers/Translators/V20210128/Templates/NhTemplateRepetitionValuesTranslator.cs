/*
 * Maps template repetition values between business and contract form by copying the single Value
 * member into a new object of the other type; any exception, such as one from a null input, is
 * wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhTemplateRepetitionValuesTranslator : EntityMapperTranslator<NhTemplateRepetitionValues, TemplateRepetitionValuesType>
    {
        #region Protected Methods

        protected override TemplateRepetitionValuesType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionValues value)
        {
            try
            {
                return new TemplateRepetitionValuesType
                {
                    Value = value.Value,
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, which tells this direction apart from
                // ServiceToBusiness, whose message names the contract type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateRepetitionValues)), ex);
            }
        }

        protected override NhTemplateRepetitionValues ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionValuesType value)
        {
            try
            {
                // Mirrors BusinessToService, so a round trip returns an object holding the same
                // Value.
                return new NhTemplateRepetitionValues
                {
                    Value = value.Value,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateRepetitionValuesType)), ex);
            }
        }

        #endregion
    }
}
