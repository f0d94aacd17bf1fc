/*
 * Converts a template repetition between the business entity and the SmartCheck service type. A
 * repetition carries an Id and one Item, which is either a range or a list of values. Each
 * direction tests the runtime type of Item, copies Id, and asks the translator service for the
 * matching target type. An Item of neither kind, null included, is rejected with a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using SmartCheckV20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    /// Translates Template repetition <see cref="NhTemplateRepetition">NhTemplateRepetition</see> to/from <see cref="SmartCheckV20250623.TemplateRepetitionType">Template repetition</see>
    /// </summary>
    public class NhTemplateRepetitionTranslator : EntityMapperTranslator<NhTemplateRepetition, SmartCheckV20250623.TemplateRepetitionType>
    {
        /// <inheritdoc />
        protected override SmartCheckV20250623.TemplateRepetitionType BusinessToService(IEntityTranslatorService service, NhTemplateRepetition value)
        {
            try
            {
                // The range case is tested first; its target type pair is the one
                // NhTemplateRepetitionRangeTranslator maps.
                if (value.Item is NhTemplateRepetitionRange)
                {
                    return new SmartCheckV20250623.TemplateRepetitionType
                    {
                        Id = value.Id,
                        Item = service.Translate<SmartCheckV20250623.TemplateRepetitionRangeType>(value.Item)
                    };
                }

                // The values case asks the service for TemplateRepetitionValuesType. A null Item
                // fails both is tests.
                if (value.Item is NhTemplateRepetitionValues)
                {
                    return new SmartCheckV20250623.TemplateRepetitionType
                    {
                        Id = value.Id,
                        Item = service.Translate<SmartCheckV20250623.TemplateRepetitionValuesType>(value.Item)
                    };
                }

                // This no-choice exception is raised inside the try, so the catch below wraps it,
                // and callers receive the Cannot translate exception with this one as its inner
                // exception.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhTemplateRepetition)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateRepetition)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhTemplateRepetition ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20250623.TemplateRepetitionType value)
        {
            try
            {
                // The reverse direction tests the service-side Item types in the same order.
                if (value.Item is SmartCheckV20250623.TemplateRepetitionRangeType)
                {
                    return new NhTemplateRepetition
                    {
                        Id = value.Id,
                        Item = service.Translate<NhTemplateRepetitionRange>(value.Item)
                    };
                }

                if (value.Item is SmartCheckV20250623.TemplateRepetitionValuesType)
                {
                    return new NhTemplateRepetition
                    {
                        Id = value.Id,
                        Item = service.Translate<NhTemplateRepetitionValues>(value.Item)
                    };
                }

                // A null or unexpected Item on the service side ends here and is wrapped again in
                // the same way.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(SmartCheckV20250623.TemplateRepetitionType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.TemplateRepetitionType)}", ex);
            }
        }
    }
}
