using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    /// <summary>
    /// Maps a repetition whose Item is either a range or a value list, choosing the sub-translator
    /// by the runtime type of Item.
    /// </summary>
    public class NhTemplateRepetitionTranslator : EntityMapperTranslator<NhTemplateRepetition, TemplateRepetitionType>
    {
        #region BaseEntityMapperTranslator

        /// <summary>Method to convert a business entity with all its necessaries properties to a WCF service entity.</summary>
        /// <param name="service">The translator service to decode sub entities.</param>
        /// <param name="value">The business entity that will be converted.</param>
        /// <returns>Returns the WCF service entity.</returns>
        protected override TemplateRepetitionType BusinessToService(IEntityTranslatorService service, NhTemplateRepetition value)
        {
            try
            {
                // The type test picks which contract type the translator service is asked for;
                // adding a third repetition kind needs a new branch here and in ServiceToBusiness.
                if (value.Item is NhTemplateRepetitionRange)
                    return new TemplateRepetitionType
                    {
                        Id = value.Id,
                        // ReSharper disable once PossibleNullReferenceException
                        Item = service.Translate<TemplateRepetitionRangeType>(value.Item),
                    };
                if (value.Item is NhTemplateRepetitionValues)
                    return new TemplateRepetitionType
                    {
                        Id = value.Id,
                        // ReSharper disable once PossibleNullReferenceException
                        Item = service.Translate<TemplateRepetitionValuesType>(value.Item),
                    };

                // A null Item or an unknown Item type matches no branch and ends here rather than
                // producing a repetition with an empty Item.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhTemplateRepetition)));
            }
            catch (Exception ex)
            {
                // This also catches the "No choice" exception above, so that error reaches callers
                // wrapped once more as its inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateRepetition)), ex);
            }
        }

        /// <summary>Method to convert an service entity with all its necessaries properties to a business entity.</summary>
        /// <param name="service">The translator service to decode sub entities.</param>
        /// <param name="value">The service entity that will be converted.</param>
        /// <returns>Returns the business entity.</returns>
        protected override NhTemplateRepetition ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionType value)
        {
            try
            {
                // Mirrors BusinessToService: the contract Item's runtime type decides whether a
                // business range or value list is produced.
                if (value.Item is TemplateRepetitionRangeType)
                    return new NhTemplateRepetition
                    {
                        Id = value.Id,
                        // ReSharper disable once PossibleNullReferenceException
                        Item = service.Translate<NhTemplateRepetitionRange>(value.Item),
                    };

                if (value.Item is TemplateRepetitionValuesType)
                    return new NhTemplateRepetition
                    {
                        Id = value.Id,
                        // ReSharper disable once PossibleNullReferenceException
                        Item = service.Translate<NhTemplateRepetitionValues>(value.Item),
                    };


                // Reached when Item is null or of another type; the catch below wraps it like any
                // other failure.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(TemplateRepetitionType)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateRepetitionType)), ex);
            }
        }

        #endregion
    }
}
