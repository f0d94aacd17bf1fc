/*
 * Converts alarm-data search criteria between the business model and the V20220304 service type,
 * in both directions. Each direction builds the target in one initializer. The nested range
 * criteria go to the translator service, and the optional flag is mapped by hand. Any exception
 * raised inside is rethrown as a CommunicationTranslatorException that keeps the original as its
 * inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhAlarmDataSearchCriteriaTranslator : EntityMapperTranslator<NhAlarmDataSearchCriteria, AlarmDataSearchCriteriaType>
    {
        /// <inheritdoc/>
        protected override AlarmDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhAlarmDataSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly becomes false with ActiveOnlySpecified false, so the service
                // side can tell an unset filter from false; true becomes true with Specified true.
                // Null nested criteria stay null rather than being passed to the service.
                return new AlarmDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<Uint16SearchCriteria>(value.AlarmType),
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmDataSearchCriteria)}", e);
            }
        }

        /// <inheritdoc/>
        protected override NhAlarmDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, AlarmDataSearchCriteriaType value)
        {
            try
            {
                // This reverses the flag mapping. When ActiveOnlySpecified is false, the stored
                // ActiveOnly is ignored and null results, so a null flag survives a round trip.
                return new NhAlarmDataSearchCriteria
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<NhUInt16SearchCriteria>(value.AlarmType),
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?)null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmDataSearchCriteriaType)}", e);
            }
        }
    }
}
