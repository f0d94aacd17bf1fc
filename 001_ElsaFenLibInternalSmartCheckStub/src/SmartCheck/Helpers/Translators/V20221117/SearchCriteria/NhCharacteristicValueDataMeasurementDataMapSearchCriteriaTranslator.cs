/*
 * Converts a search criteria that pairs two optional UUID filters, one for characteristic value
 * data and one for measurement data, between the business entity and the SmartCheck service
 * contract, in both directions. Each direction builds a new object and hands each present nested
 * filter to the shared translator service. The UUID criteria mapping itself is done by whatever
 * translator that service resolves for the requested type. Failures in either direction are
 * rethrown wrapped, with the name of the source type.
 */
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using SCStub = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
    /// <summary>
    /// Provides methods for the data type translation between the business type <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteria"/> and the related service data contract (<see cref="CharacteristicValueDataMeasurementDataMapSearchCriteriaType"/>)
    /// </summary>
    public class NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator
        : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMapSearchCriteria, SCStub.CharacteristicValueDataMeasurementDataMapSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override SCStub.CharacteristicValueDataMeasurementDataMapSearchCriteriaType
        BusinessToService(IEntityTranslatorService service,
                          NhCharacteristicValueDataMeasurementDataMapSearchCriteria value)
        {
            // Any exception thrown while the result is built is caught and rethrown wrapped,
            // whether it comes from a nested translation or from a null value argument, so callers
            // see one exception type.
            try {
                // A null sub-criterion stays null and is never passed to the service, so an absent
                // filter on the business side becomes an absent element on the service side; a
                // present one is requested as the stub UUID criteria type.
                return new SCStub.CharacteristicValueDataMeasurementDataMapSearchCriteriaType
                {
                    CharacteristicValueData =
                        value.CharacteristicValueData == null
                            ? null
                            : service.Translate<SCStub.UuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData =
                        value.MeasurementData == null
                            ? null
                            : service.Translate<SCStub.UuidSearchCriteria>(value.MeasurementData)
                };
            }
            catch (Exception e) {
                // The message is "Cannot translate " followed by the full name of the business
                // criteria type, and the original exception is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataMeasurementDataMapSearchCriteria)), e);
            }
        }

        /// <inheritdoc />
        protected override NhCharacteristicValueDataMeasurementDataMapSearchCriteria
        ServiceToBusiness(IEntityTranslatorService service,
                          SCStub.CharacteristicValueDataMeasurementDataMapSearchCriteriaType value)
        {
            try {
                // Mirrors the forward mapping: each present stub UUID filter is requested back as
                // the business UUID criteria type and null ones stay null, so a round trip keeps
                // the same set of filters.
                return new NhCharacteristicValueDataMeasurementDataMapSearchCriteria
                {
                    CharacteristicValueData =
                        value.CharacteristicValueData == null
                            ? null
                            : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData =
                        value.MeasurementData == null
                            ? null
                            : service.Translate<NhUuidSearchCriteria>(value.MeasurementData)
                };
            }
            catch (Exception e) {
                // Here the message names the service contract type, because it is the source of
                // this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCStub.CharacteristicValueDataMeasurementDataMapSearchCriteriaType)), e);
            }
        }
    }
}
