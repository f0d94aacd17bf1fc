using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    /// <summary>
    /// Represents and handles translation between <see cref="NhCharacteristicValueDataSearchCriteria"/> and
    /// <see cref="CharacteristicValueDataSearchCriteriaType"/>.
    /// </summary>
    public class NhCharacteristicValueDataSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataSearchCriteria, CharacteristicValueDataSearchCriteriaType>
    {
        /// <summary>
        /// Converts the given <paramref name="value"/> from type <see cref="NhCharacteristicValueDataSearchCriteria"/>
        /// into the type
        /// <see cref="CharacteristicValueDataSearchCriteriaType"/>.
        /// </summary>
        /// <param name="service">
        /// The <see cref="ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService"/>
        /// used for translation of sub-objects.<para />
        /// Do not use self or other references to <see cref="ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService"/>
        /// and
        /// a <see cref="NullReferenceException"/> may occur!
        /// </param>
        /// <param name="value">
        /// The value given to be translated into the type
        /// <see cref="CharacteristicValueDataSearchCriteriaType"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="CharacteristicValueDataSearchCriteriaType"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override CharacteristicValueDataSearchCriteriaType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhCharacteristicValueDataSearchCriteria value)
        {
            // Five optional criteria of three kinds are carried over: a UInt16 criterion for
            // AlarmType, UUID criteria for config, job and current entries, and a time-stamp
            // criterion for MeasurementTimeStamp.
            try
            {
                // Each member keeps its own null guard, so any subset of filters can be sent. For
                // example, only MeasurementTimeStamp set sends the other four as absent.
                return new CharacteristicValueDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<Communication.SmartCheckV100.UInt16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<Communication.SmartCheckV100.UuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null ? null : service.Translate<Communication.SmartCheckV100.UuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<Communication.SmartCheckV100.UuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<Communication.SmartCheckV100.TimeStampSearchCriteria>(value.MeasurementTimeStamp)

                };
            }
            catch (Exception ex)
            {
                // The first failing sub-translation aborts the whole object and is wrapped here.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataSearchCriteria)}", ex);
            }
        }

        /// <summary>
        /// Converts the given <paramref name="value"/> from type
        /// <see cref="CharacteristicValueDataSearchCriteriaType"/>
        /// into the type <see cref="NhCharacteristicValueDataSearchCriteria"/>.
        /// </summary>
        /// <param name="service">
        /// The <see cref="ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService"/>
        /// used for translation of sub-objects.<para />
        /// Do not use self or other references to <see cref="ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService"/>
        /// and
        /// a <see cref="NullReferenceException"/> may occur!
        /// </param>
        /// <param name="value">
        /// The value given to be translated into the type
        /// <see cref="NhCharacteristicValueDataSearchCriteria"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="NhCharacteristicValueDataSearchCriteria"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override NhCharacteristicValueDataSearchCriteria ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, CharacteristicValueDataSearchCriteriaType value)
        {
            // This must list the same five members as BusinessToService, or a filter is dropped on
            // the way back.
            try
            {
                // Each present criterion is translated to its business base type, and absent ones
                // stay null.
                return new NhCharacteristicValueDataSearchCriteria
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception ex)
            {
                // The service-side type is named in the message, and the cause is kept as the
                // inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataSearchCriteriaType)}", ex);
            }
        }
    }
}
