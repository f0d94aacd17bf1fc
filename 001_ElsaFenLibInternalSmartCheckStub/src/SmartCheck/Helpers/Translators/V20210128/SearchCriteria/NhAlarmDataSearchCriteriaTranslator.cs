/*
 * Converts alarm search criteria between the business model and the service contract type, in both
 * directions. Each direction builds a new object and carries the optional flag through the
 * contract's value/Specified pair. It hands the two nested criteria to the passed-in translator
 * service and skips them when they are null. Any failure, including one from a nested translation,
 * surfaces as a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    public class NhAlarmDataSearchCriteriaTranslator : EntityMapperTranslator<NhAlarmDataSearchCriteria, AlarmDataSearchCriteriaType>
    {
        #region Protected Methods

        protected override AlarmDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhAlarmDataSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly is sent as false with ActiveOnlySpecified false, so the
                // contract can tell an unset filter from an explicit false; true gives true/true.
                // Null nested criteria stay null and are not passed to the service.
                return new AlarmDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType is null ? null : service.Translate<Uint16SearchCriteria>(value.AlarmType),
                    ActiveOnly = value.ActiveOnly ?? default(bool),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    CharacteristicValueConfig = value.CharacteristicValueConfig is null
                        ? null
                        : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                };
            }
            catch (Exception ex)
            {
                // Wraps whatever was thrown, including the NullReferenceException a null value
                // would raise, so callers see one exception type and keep the cause as the inner
                // exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmDataSearchCriteria)), ex);
            }
        }

        protected override NhAlarmDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, AlarmDataSearchCriteriaType value)
        {
            try
            {
                // Reverses the mapping: ActiveOnly is read only when ActiveOnlySpecified is set,
                // so false/false comes back as null and false/true comes back as false.
                return new NhAlarmDataSearchCriteria
                {
                    AlarmType = value.AlarmType is null ? null : service.Translate<NhUInt16SearchCriteria>(value.AlarmType),
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?)null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig is null
                        ? null
                        : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataSearchCriteriaType)), ex);
            }
        }

        #endregion
    }
}
