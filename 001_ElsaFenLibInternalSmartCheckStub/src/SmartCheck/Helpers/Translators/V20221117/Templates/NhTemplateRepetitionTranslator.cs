/*
 * Converts a template repetition, an Id plus an Item that is either a range or a list of values,
 * between the business entity and TemplateRepetitionType. Each direction tests Item's runtime type
 * and asks the translator service for the matching target type, so the field work happens in
 * whatever translators the service uses for range and values types. An Item of any other type, or
 * null, leads to a no-choice exception that the surrounding catch wraps again as a
 * CommunicationTranslatorException.
 */
#region

using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates {
    /// <summary>
    ///     Defines the <see cref="NhTemplateRepetitionTranslator" />
    /// </summary>
    public class
        NhTemplateRepetitionTranslator : EntityMapperTranslator<
        NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetition, TemplateRepetitionType> {
        /// <summary>
        /// Id is assigned in both branches; only the type requested for Item differs,
        /// TemplateRepetitionRangeType for a range and TemplateRepetitionValuesType for a value
        /// list.
        /// </summary>
        protected override TemplateRepetitionType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetition value) {
            try {
                if (value.Item is
                    NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetitionRange) {
                    return new TemplateRepetitionType {
                        Id = value.Id,
                        Item = service.Translate<TemplateRepetitionRangeType>(value.Item)
                    };
                }

                if (value.Item is
                    NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetitionValues) {
                    return new TemplateRepetitionType {
                        Id = value.Id, Item = service.Translate<TemplateRepetitionValuesType>(value.Item)
                    };
                }

                // Reached when Item is null or of any other type. Because this throw is inside the
                // try, callers get a "Cannot translate" exception whose inner exception carries
                // this "No choice for translator" message.
                throw new CommunicationTranslatorException(
                    $"No choice for translator: {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetition)}");
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetition)}",
                    ex);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService: the service-side Item is tested as a range first, then as a
        /// value list, and translated to the business type of the same kind.
        /// </summary>
        protected override NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetition
            ServiceToBusiness(
                Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
                TemplateRepetitionType value) {
            try {
                if (value.Item is
                    TemplateRepetitionRangeType) {
                    return new NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetition {
                        Id = value.Id,
                        Item = service
                            .Translate<NhBusinessEntities.BusinessEntities.Details.Template.
                                NhTemplateRepetitionRange>(value.Item)
                    };
                }

                if (value.Item is TemplateRepetitionValuesType) {
                    return new NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateRepetition {
                        Id = value.Id,
                        Item = service
                            .Translate<NhBusinessEntities.BusinessEntities.Details.Template.
                                NhTemplateRepetitionValues>(value.Item)
                    };
                }

                // As in the other direction, this exception is caught right below and ends up as
                // the inner exception of a "Cannot translate" exception.
                throw new CommunicationTranslatorException(
                    $"No choice for translator: {typeof(TemplateRepetitionType)}");
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplateRepetitionType)}", ex);
            }
        }
    }
}
