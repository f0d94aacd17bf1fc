/*
 * Converts a repetition range, a From and a To bound, between the business entity and
 * TemplateRepetitionRangeType by assigning both bounds in each direction. It is the type the
 * repetition translator requests from the service when a repetition's Item is a range.
 */
#region

using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates {
    /// <summary>
    ///     Defines the <see cref="NhTemplateRepetitionRangeTranslator" />
    /// </summary>
    public class
        NhTemplateRepetitionRangeTranslator : EntityMapperTranslator<
        NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetitionRange, TemplateRepetitionRangeType
    > {
        /// <summary>
        /// No check is made that From is at most To, so a reversed range passes through unchanged.
        /// </summary>
        protected override TemplateRepetitionRangeType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetitionRange value) {
            try {
                return new TemplateRepetitionRangeType {
                    From = value.From,
                    To = value.To
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetitionRange)}",
                    ex);
            }
        }

        /// <summary>
        /// Same two assignments in reverse; any failure, such as a null value, is wrapped with the
        /// service type in the message.
        /// </summary>
        protected override
            NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetitionRange
            ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
                TemplateRepetitionRangeType value) {
            try {
                return new NhBusinessEntities.BusinessEntities.Details.Template.
                    NhTemplateRepetitionRange {
                    From = value.From,
                    To = value.To
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplateRepetitionRangeType)}", ex);
            }
        }
    }
}
