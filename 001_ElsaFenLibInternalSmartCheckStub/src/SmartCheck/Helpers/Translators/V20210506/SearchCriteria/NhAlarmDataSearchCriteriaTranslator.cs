/*
 * Converts alarm-data search criteria between the business model and the V20210506 service model,
 * in both directions. Each direction builds a new object. It hands the nested alarm-type and
 * characteristic-value-config criteria to the supplied translator service, so their field mapping
 * lives in other translators. A null nested criterion stays null rather than being translated. The
 * optional ActiveOnly flag is carried as a nullable bool on the business side and as a bool plus a
 * Specified flag on the service side.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    #region Using Clauses

    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    #endregion

    /// <summary>NhAlarmDataSearchCriteria from/to AlarmDataSearchCriteriaType SearchCriteria Translator.</summary>
    public class NhAlarmDataSearchCriteriaTranslator : EntityMapperTranslator<NhAlarmDataSearchCriteria, AlarmDataSearchCriteriaType>
    {
        /// <summary>
        ///     Translate NhAlarmDataSearchCriteria to AlarmDataSearchCriteriaType.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The NhAlarmDataSearchCriteria value to be translated.</param>
        /// <returns>The AlarmDataSearchCriteriaType with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override AlarmDataSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhAlarmDataSearchCriteria value)
        {
            // Any exception in the mapping, including one thrown by a nested service.Translate
            // call, is caught below and wrapped.
            try
            {
                // ActiveOnly null becomes ActiveOnly=false with ActiveOnlySpecified=false, while
                // true becomes true/true. This lets the receiver tell "not set" from an explicit
                // false.
                return new AlarmDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<Uint16SearchCriteria>(value.AlarmType),
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    CharacteristicValueConfig =
                        value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig)
                };
            }
            catch (Exception exception)
            {
                // The message names the source business type, and the original failure is kept as
                // the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmDataSearchCriteria)), exception);
            }
        }

        /// <summary>
        ///     Translate AlarmDataSearchCriteriaType to NhAlarmDataSearchCriteria.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The AlarmDataSearchCriteriaType value to be translated.</param>
        /// <returns>The NhAlarmDataSearchCriteria with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override NhAlarmDataSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            AlarmDataSearchCriteriaType value)
        {
            // Mirrors BusinessToService, so a value sent out and read back keeps its ActiveOnly
            // state.
            try
            {
                // ActiveOnly is read only when ActiveOnlySpecified is set. For example,
                // false/false comes back as null, not false.
                return new NhAlarmDataSearchCriteria
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<NhUInt16SearchCriteria>(value.AlarmType),
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?)null,
                    CharacteristicValueConfig =
                        value.CharacteristicValueConfig == null
                            ? null
                            : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig)
                };
            }
            catch (Exception exception)
            {
                // The message names the service type that could not be converted.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataSearchCriteriaType)), exception);
            }
        }
    }
}
