/*
 * Converts a template repetition between the business entity and the SmartCheckV20210128 service
 * type. Item is a choice between a range and a list of values. Each direction tests Item's runtime
 * type, translates it to the matching target type through the translator service, and copies Id.
 * An Item of any other type, or a null Item, produces a no-choice exception. The surrounding catch
 * wraps that exception in a Cannot translate CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhTemplateRepetitionTranslator : EntityMapperTranslator<BusinessEntities.Details.Template.NhTemplateRepetition, SmartCheckV20210128.TemplateRepetitionType>
    {
        protected override SmartCheckV20210128.TemplateRepetitionType BusinessToService(IEntityTranslatorService service, BusinessEntities.Details.Template.NhTemplateRepetition value)
        {
            try
            {
                // The runtime type tested here decides the generic argument passed to Translate.
                // For example, a NhTemplateRepetitionRange Item becomes a
                // TemplateRepetitionRangeType.
                if (value.Item is BusinessEntities.Details.Template.NhTemplateRepetitionRange)
                {
                    return new SmartCheckV20210128.TemplateRepetitionType()
                    {
                        Id = value.Id,
                        Item = service.Translate<SmartCheckV20210128.TemplateRepetitionRangeType>(value.Item)
                    };
                }

                else if (value.Item is BusinessEntities.Details.Template.NhTemplateRepetitionValues)
                {
                    return new SmartCheckV20210128.TemplateRepetitionType()
                    {
                        Id = value.Id,
                        Item = service.Translate<SmartCheckV20210128.TemplateRepetitionValuesType>(value.Item)
                    };
                }
                // Reached when Item matches neither case. Because it is thrown inside the try, it
                // surfaces as the inner exception of the Cannot translate exception.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(BusinessEntities.Details.Template.NhTemplateRepetition)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.Details.Template.NhTemplateRepetition)}", ex);
            }
        }

        protected override BusinessEntities.Details.Template.NhTemplateRepetition ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.TemplateRepetitionType value)
        {
            try
            {
                // Mirrors the outbound choice: a TemplateRepetitionRangeType Item becomes
                // NhTemplateRepetitionRange, and a TemplateRepetitionValuesType Item becomes
                // NhTemplateRepetitionValues. Id is copied in both branches.
                if (value.Item is SmartCheckV20210128.TemplateRepetitionRangeType)
                {
                    return new BusinessEntities.Details.Template.NhTemplateRepetition()
                    {
                        Id = value.Id,
                        Item = service.Translate<BusinessEntities.Details.Template.NhTemplateRepetitionRange>(value.Item)
                    };
                }
                else if (value.Item is SmartCheckV20210128.TemplateRepetitionValuesType)
                {
                    return new BusinessEntities.Details.Template.NhTemplateRepetition()
                    {
                        Id = value.Id,
                        Item = service.Translate<BusinessEntities.Details.Template.NhTemplateRepetitionValues>(value.Item)
                    };
                }
                // As in the other direction, this exception is caught just below. It reaches
                // callers only as the inner exception of the wrapping
                // CommunicationTranslatorException.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(SmartCheckV20210128.TemplateRepetitionType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210128.TemplateRepetitionType)}", ex);
            }
        }
    }
}
