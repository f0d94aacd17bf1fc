/*
 * Converts a characteristic-value-data search filter in both directions by mapping five optional
 * nested filters: AlarmType as a 16-bit filter, three UUID filters, and MeasurementTimeStamp as a
 * timestamp filter. Each non-null nested filter is converted by the IEntityTranslatorService
 * passed in, with the target type chosen per field. Nulls are left as nulls and never reach the
 * service. Both methods wrap any exception in a CommunicationTranslatorException that names the
 * source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
    /// <summary>
    ///     Translates <see cref="NhCharacteristicValueDataSearchCriteria" /> to <see cref="CharacteristicValueDataSearchCriteriaType" />.
    /// </summary>
    public class NhCharacteristicValueDataSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataSearchCriteria, CharacteristicValueDataSearchCriteriaType>
    {
        protected override CharacteristicValueDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataSearchCriteria value)
        {
            try
            {
                // The type argument decides what each field becomes: AlarmType goes to
                // Uint16SearchCriteria, CharacteristicValueConfig, JobData and CurrentUuid go to
                // UuidSearchCriteria, and MeasurementTimeStamp goes to TimeStampSearchCriteria.
                // Changing a field's type on either side means changing its argument here.
                return new CharacteristicValueDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<Uint16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null ? null : service.Translate<UuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception ex)
            {
                // A null value, or an exception from any of the five nested translations, ends up
                // here and is rethrown with the original kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataSearchCriteria)}", ex);
            }
        }

        protected override NhCharacteristicValueDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataSearchCriteriaType value)
        {
            try
            {
                // Each field maps back to the Nh counterpart of the type used outbound. The 16-bit
                // alarm filter targets NhUInt16SearchCriteria, so the inbound and outbound type
                // pairs must stay matched for a round trip to work.
                return new NhCharacteristicValueDataSearchCriteria
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<NhUInt16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null ? null : service.Translate<NhUuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataSearchCriteriaType)}", ex);
            }
        }
    }
}
