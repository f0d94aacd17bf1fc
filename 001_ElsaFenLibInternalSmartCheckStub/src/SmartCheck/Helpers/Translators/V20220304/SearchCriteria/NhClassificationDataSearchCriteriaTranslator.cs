/*
 * Converts classification data search criteria between the internal business form and the
 * SmartCheck V20220304 service form, in both directions. The seven filters fall into three kinds:
 * two UUID filters, three timestamp filters and two 32-bit unsigned filters. Each is checked for
 * null and, when present, passed to the shared translator service with the target criteria type of
 * its kind. Absent filters stay null on the other side, and no relation between filters is checked
 * here. Any exception while building the result is rethrown as a CommunicationTranslatorException
 * naming the source type, with the original as inner exception.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    /// <summary>
    /// Translates the criteria used to search for <see cref="NhClassificationDataSearchCriteria"/>.
    /// </summary>
    public class NhClassificationDataSearchCriteriaTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhBusinessEntities.CommunicationSearchCriterias.NhClassificationDataSearchCriteria,
            SmartCheckV20220304.ClassificationDataSearchCriteriaType
        >
    {
        #region Methods (2)

        // Protected Methods (2) 

        /// <inheritdoc />
        protected override SmartCheckV20220304.ClassificationDataSearchCriteriaType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.CommunicationSearchCriterias.NhClassificationDataSearchCriteria value
        )
        {
            // If value is null, the first property read throws NullReferenceException, which the
            // catch turns into a CommunicationTranslatorException.
            try
            {
                // Each filter is converted on its own. For example, a StartTimeStamp with a null
                // EndTimeStamp produces one TimeStampSearchCriteria and one null, and DataType and
                // PeriodType both become Uint32SearchCriteria. Adding a filter means adding it
                // both here and in ServiceToBusiness with matching criteria types.
                return new SmartCheckV20220304.ClassificationDataSearchCriteriaType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<SmartCheckV20220304.UuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<SmartCheckV20220304.UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    StartTimeStamp = value.StartTimeStamp == null ? null : service.Translate<SmartCheckV20220304.TimeStampSearchCriteria>(value.StartTimeStamp),
                    EndTimeStamp = value.EndTimeStamp == null ? null : service.Translate<SmartCheckV20220304.TimeStampSearchCriteria>(value.EndTimeStamp),
                    ModifiedTimeStamp = value.ModifiedTimeStamp == null ? null : service.Translate<SmartCheckV20220304.TimeStampSearchCriteria>(value.ModifiedTimeStamp),
                    DataType = value.DataType == null ? null : service.Translate<SmartCheckV20220304.Uint32SearchCriteria>(value.DataType),
                    PeriodType = value.PeriodType == null ? null : service.Translate<SmartCheckV20220304.Uint32SearchCriteria>(value.PeriodType),
                };
            }
            catch(Exception ex)
            {
                // The message interpolates the full name of the business-side type being converted
                // from.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.CommunicationSearchCriterias.NhClassificationDataSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhBusinessEntities.CommunicationSearchCriterias.NhClassificationDataSearchCriteria ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckV20220304.ClassificationDataSearchCriteriaType value
        )
        {
            // Same failure path as BusinessToService: a null value or a failing nested translation
            // ends in the catch below.
            try
            {
                // Reverse mapping: UUID filters become NhUuidSearchCriteria, the three timestamps
                // NhTimeStampSearchCriteria, and DataType and PeriodType NhUInt32SearchCriteria,
                // with null kept as null.
                return new NhBusinessEntities.CommunicationSearchCriterias.NhClassificationDataSearchCriteria
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    StartTimeStamp = value.StartTimeStamp == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.StartTimeStamp),
                    EndTimeStamp = value.EndTimeStamp == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.EndTimeStamp),
                    ModifiedTimeStamp = value.ModifiedTimeStamp == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.ModifiedTimeStamp),
                    DataType = value.DataType == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt32SearchCriteria>(value.DataType),
                    PeriodType = value.PeriodType == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt32SearchCriteria>(value.PeriodType),
                };
            }
            catch(Exception ex)
            {
                // The message names the service-side type, which is the input here.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.ClassificationDataSearchCriteriaType)}", ex);
            }
        }

        #endregion Methods
    }
}
