/*
 * Translates log-book search criteria between NhLogBookSearchCriteria and the SmartCheckV20210128
 * LogBookSearchCriteriaType. CurrentUuid travels as a Uuid criterion and Level as a Uint32
 * criterion, and the IEntityTranslatorService converts both. A null field stays null and the
 * service is not called for it.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

    /// <summary>
    /// NhLogBookSearchCriteria translator.
    /// </summary>
    public class NhLogBookSearchCriteriaTranslator : EntityMapperTranslator<NhLogBookSearchCriteria, LibInternal.SmartCheckStub.SmartCheckV20210128.LogBookSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override LibInternal.SmartCheckStub.SmartCheckV20210128.LogBookSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhLogBookSearchCriteria value)
        {
            try
            {
                LibInternal.SmartCheckStub.SmartCheckV20210128.LogBookSearchCriteriaType obj = default;
                obj = new LibInternal.SmartCheckStub.SmartCheckV20210128.LogBookSearchCriteriaType();
                obj.CurrentUuid = value.CurrentUuid == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.UuidSearchCriteria>(value.CurrentUuid);
                // Level uses Uint32SearchCriteria on the service side and NhUInt32SearchCriteria
                // on the way back. Its value is handled by that criteria type's translator, not by
                // this class.
                obj.Level = value.Level == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.Uint32SearchCriteria>(value.Level);
                return obj;
            }
            catch (Exception ex)
            {
                // Any failure in either nested translation is rethrown under the business type's
                // name, with the cause kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogBookSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhLogBookSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20210128.LogBookSearchCriteriaType value)
        {
            try
            {
                NhLogBookSearchCriteria obj = default;
                obj = new NhLogBookSearchCriteria();
                obj.CurrentUuid = value.CurrentUuid == null ? default : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid);
                // This mirrors the forward mapping, so a criteria object with only Level set comes
                // back with CurrentUuid null and Level translated.
                obj.Level = value.Level == null ? default : service.Translate<NhUInt32SearchCriteria>(value.Level);
                return obj;
            }
            catch (Exception ex)
            {
                // The message names the service type, because that is the source object here.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LibInternal.SmartCheckStub.SmartCheckV20210128.LogBookSearchCriteriaType)}", ex);
            }
        }
    }
}
