/*
 * Converts characteristic value data search criteria between the internal business form and the
 * SmartCheck V20220304 service form, in both directions. Each of the five filters is checked for
 * null on its own. A present filter is handed to the shared translator service with the matching
 * target criteria type, so the numeric, UUID and timestamp conversions are left to that service.
 * Absent filters stay null, and any failure while building the result is rethrown as a
 * CommunicationTranslatorException that names the source type and wraps the cause.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    /// <summary>
    /// Translates the criteria used to search for <see cref="NhCharacteristicValueDataSearchCriteria"/>.
    /// </summary>
    public class NhCharacteristicValueDataSearchCriteriaTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhBusinessEntities.CommunicationSearchCriterias.NhCharacteristicValueDataSearchCriteria,
            SmartCheckV20220304.CharacteristicValueDataSearchCriteriaType
        >
    {
        #region Methods (2)

        // Protected Methods (2) 

        /// <inheritdoc />
        protected override SmartCheckV20220304.CharacteristicValueDataSearchCriteriaType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.CommunicationSearchCriterias.NhCharacteristicValueDataSearchCriteria value
        )
        {
            // A null value makes the first property read throw, and that exception is wrapped by
            // the catch like any other.
            try
            {
                // AlarmType maps to a 16-bit unsigned criteria, and CharacteristicValueConfig,
                // JobData and CurrentUuid map to UUID criteria. MeasurementTimeStamp maps to a
                // timestamp criteria. Changing a field's criteria type here needs the matching
                // change in ServiceToBusiness, so that a round trip keeps the same kind of filter.
                return new SmartCheckV20220304.CharacteristicValueDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<SmartCheckV20220304.Uint16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<SmartCheckV20220304.UuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null ? null : service.Translate<SmartCheckV20220304.UuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<SmartCheckV20220304.UuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<SmartCheckV20220304.TimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch(Exception ex)
            {
                // The message interpolates the full name of the business-side type being converted
                // from.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.CommunicationSearchCriterias.NhCharacteristicValueDataSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhBusinessEntities.CommunicationSearchCriterias.NhCharacteristicValueDataSearchCriteria ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckV20220304.CharacteristicValueDataSearchCriteriaType value
        )
        {
            // Same null handling as above: a null value fails on the first property read and is
            // wrapped.
            try
            {
                // Reverse mapping, pairing Uint16SearchCriteria with NhUInt16SearchCriteria and
                // the UUID and timestamp criteria with their Nh counterparts. For example, a
                // service object with only MeasurementTimeStamp set yields a business object with
                // only MeasurementTimeStamp set and the other four null.
                return new NhBusinessEntities.CommunicationSearchCriterias.NhCharacteristicValueDataSearchCriteria
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch(Exception ex)
            {
                // The message names the service-side type, which is the input of this direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.CharacteristicValueDataSearchCriteriaType)}", ex);
            }
        }

        #endregion Methods
    }
}
