using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    /// <summary>
    /// Represents and handles translation between <see cref="NhAlarmMapSearchCriteria"/> and
    /// <see cref="AlarmMapSearchCriteriaType"/>.
    /// </summary>
    public class NhAlarmMapSearchCriteriaTranslator : EntityMapperTranslator<NhAlarmMapSearchCriteria, AlarmMapSearchCriteriaType>
    {
        /// <summary>
        /// Converts the given <paramref name="value"/> from type <see cref="NhAlarmMapSearchCriteria"/>
        /// into the type
        /// <see cref="AlarmMapSearchCriteriaType"/>.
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
        /// <see cref="AlarmMapSearchCriteriaType"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="AlarmMapSearchCriteriaType"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override AlarmMapSearchCriteriaType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAlarmMapSearchCriteria value)
        {
            // The service type splits an optional bool into a value and a Specified flag. Both
            // must be set together, or the filter is omitted or sent wrongly.
            try
            {
                // A null ActiveOnly becomes ActiveOnly false with ActiveOnlySpecified false, so
                // "no filter" stays distinct from an explicit false. An explicit true becomes true
                // with the flag set.
                return new AlarmMapSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? default,
                    ActiveOnlySpecified = value.ActiveOnly != null,
                    CharacteristicValue = value.CharacteristicValue == null ? null : service.Translate<Communication.SmartCheckV100.UuidSearchCriteria>(value.CharacteristicValue),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<Communication.SmartCheckV100.UuidSearchCriteria>(value.CurrentUuid)

                };
            }
            catch (Exception ex)
            {
                // Failures in either nested UUID criterion end up here wrapped.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmMapSearchCriteria)}", ex);
            }
        }

        /// <summary>
        /// Converts the given <paramref name="value"/> from type
        /// <see cref="AlarmMapSearchCriteriaType"/>
        /// into the type <see cref="NhAlarmMapSearchCriteria"/>.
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
        /// <see cref="NhAlarmMapSearchCriteria"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="NhAlarmMapSearchCriteria"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override NhAlarmMapSearchCriteria ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AlarmMapSearchCriteriaType value)
        {
            // The reverse direction rebuilds the nullable bool from the Specified flag, and the
            // bool value is ignored when the flag is false.
            try
            {
                // For example, ActiveOnly true with ActiveOnlySpecified false reads back as null,
                // not true. Nested UUID criteria stay null when absent.
                return new NhAlarmMapSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null,
                    CharacteristicValue = value.CharacteristicValue == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValue),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid)
                };
            }
            catch (Exception ex)
            {
                // The service-side type is named in the message, and the cause is kept as the
                // inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmMapSearchCriteriaType)}", ex);
            }
        }
    }
}
