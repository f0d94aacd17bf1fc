/*
 * Converts a search criteria that pairs characteristic value data with measurement data between
 * the internal business form and the SmartCheck V20220304 service form, in both directions. Each
 * direction builds a new target object and checks each UUID filter for null. A filter that is
 * present goes to the shared translator service with the target criteria type, and one that is
 * null stays null. Any exception raised while building is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the cause as its inner
 * exception.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    /// <summary>
    /// Translates the criteria used to search for <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteria"/>.
    /// </summary>
    public class NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhBusinessEntities.CommunicationSearchCriterias.NhCharacteristicValueDataMeasurementDataMapSearchCriteria,
            SmartCheckV20220304.CharacteristicValueDataMeasurementDataMapSearchCriteriaType
        >
    {
        #region Methods (2)

        // Protected Methods (2) 

        /// <inheritdoc />
        protected override SmartCheckV20220304.CharacteristicValueDataMeasurementDataMapSearchCriteriaType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.CommunicationSearchCriterias.NhCharacteristicValueDataMeasurementDataMapSearchCriteria value
        )
        {
            // If this method is reached with a null value, reading its first property throws
            // NullReferenceException, and the catch below wraps it like any other failure.
            try
            {
                // The two filters are converted independently. For example, with
                // CharacteristicValueData set and MeasurementData null, the result holds a
                // translated UuidSearchCriteria in CharacteristicValueData and null in
                // MeasurementData.
                return new SmartCheckV20220304.CharacteristicValueDataMeasurementDataMapSearchCriteriaType
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<SmartCheckV20220304.UuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<SmartCheckV20220304.UuidSearchCriteria>(value.MeasurementData),
                };
            }
            catch(Exception ex)
            {
                // The message interpolates the full name of the business-side type, the one being
                // converted from.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.CommunicationSearchCriterias.NhCharacteristicValueDataMeasurementDataMapSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhBusinessEntities.CommunicationSearchCriterias.NhCharacteristicValueDataMeasurementDataMapSearchCriteria ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckV20220304.CharacteristicValueDataMeasurementDataMapSearchCriteriaType value
        )
        {
            try
            {
                // Mirror of BusinessToService: each non-null service UUID filter becomes an
                // NhUuidSearchCriteria through the same service, and null stays null.
                return new NhBusinessEntities.CommunicationSearchCriterias.NhCharacteristicValueDataMeasurementDataMapSearchCriteria
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.MeasurementData),
                };
            }
            catch(Exception ex)
            {
                // Here the message names the service-side type, since that is the input of this
                // direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.CharacteristicValueDataMeasurementDataMapSearchCriteriaType)}", ex);
            }
        }

        #endregion Methods
    }
}
