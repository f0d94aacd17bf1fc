/*
 * Converts a template repetition between the business entity and the version 20210506 service
 * type. Id is copied directly. Item is a choice between a range and a list of values, so each
 * direction tests the runtime type of Item and asks the service for the matching counterpart type.
 * An item of any other type, or a null item, reaches the "No choice for translator" exception,
 * which the catch then wraps in a "Cannot translate" CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using v20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    public class NhTemplateRepetitionTranslator : EntityMapperTranslator<NhTemplateRepetition, v20210506.TemplateRepetitionType>
    {
        protected override v20210506.TemplateRepetitionType BusinessToService(IEntityTranslatorService service, NhTemplateRepetition value)
        {
            try
            {
                if (value.Item is NhTemplateRepetitionRange)
                {
                    return new v20210506.TemplateRepetitionType
                    {
                        Id = value.Id,
                        Item = service.Translate<v20210506.TemplateRepetitionRangeType>(value.Item),
                    };
                }

                if (value.Item is NhTemplateRepetitionValues)
                {
                    return new v20210506.TemplateRepetitionType
                    {
                        Id = value.Id,
                        Item = service.Translate<v20210506.TemplateRepetitionValuesType>(value.Item),
                    };
                }

                // Reached when Item is null, because the is tests are false for null, or when Item
                // is of a kind with no branch. A new item kind needs a branch here and in
                // ServiceToBusiness.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhTemplateRepetition)));
            }
            catch (Exception ex)
            {
                // This also catches the exception thrown just above, so its "No choice" message
                // appears as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateRepetition)), ex);
            }
        }

        protected override NhTemplateRepetition ServiceToBusiness(IEntityTranslatorService service, v20210506.TemplateRepetitionType value)
        {
            try
            {
                // Tests the service-side item types in the same order as BusinessToService, so a
                // range maps to NhTemplateRepetitionRange and a value list maps to
                // NhTemplateRepetitionValues.
                if (value.Item is v20210506.TemplateRepetitionRangeType)
                {
                    return new NhTemplateRepetition
                    {
                        Id = value.Id,
                        Item = service.Translate<NhTemplateRepetitionRange>(value.Item)
                    };
                }

                if (value.Item is v20210506.TemplateRepetitionValuesType)
                {
                    return new NhTemplateRepetition
                    {
                        Id = value.Id,
                        Item = service.Translate<NhTemplateRepetitionValues>(value.Item)
                    };
                }

                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(v20210506.TemplateRepetitionType)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(v20210506.TemplateRepetitionType)), ex);
            }
        }
    }
}
