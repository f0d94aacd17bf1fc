/*
 * Converts the value-list alternative of a template repetition between its business entity and
 * TemplateRepetitionValuesType by assigning its single Value field in each direction.
 */
#region

using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates {
    /// <summary>
    ///     Defines the <see cref="NhTemplateRepetitionValuesTranslator" />
    /// </summary>
    public class
        NhTemplateRepetitionValuesTranslator : EntityMapperTranslator<
        NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetitionValues,
        TemplateRepetitionValuesType> {
        /// <summary>
        /// Value is assigned as is, with no per-element translation or check, so whatever the
        /// business side holds is what the service side receives.
        /// </summary>
        protected override TemplateRepetitionValuesType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetitionValues value) {
            try {
                return new TemplateRepetitionValuesType {
                    Value = value.Value
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetitionValues)}",
                    ex);
            }
        }

        /// <summary>
        /// Same single assignment in reverse; any failure, such as a null value, is wrapped with
        /// the service type in the message.
        /// </summary>
        protected override
            NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetitionValues
            ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
                TemplateRepetitionValuesType value) {
            try {
                return new NhBusinessEntities.BusinessEntities.Details.Template.
                    NhTemplateRepetitionValues {
                    Value = value.Value
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplateRepetitionValuesType)}", ex);
            }
        }
    }
}
