/*
 * Translates the search criteria for the link between characteristic value data and measurement
 * data, where each side is a UUID criterion. Both sub-criteria go to the injected translator
 * service along with their target type, so this class only decides how the types pair up and keeps
 * nulls as nulls. Failures, including those from nested translations, are rethrown as
 * CommunicationTranslatorException naming the type being read, with the original failure as the
 * inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using Base = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
    public class NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMapSearchCriteria, CharacteristicValueDataMeasurementDataMapSearchCriteriaType>
    {
        protected override CharacteristicValueDataMeasurementDataMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMapSearchCriteria value)
        {
            try
            {
                // A null sub-criterion stays null without a call to the service. A set one goes
                // through service.Translate and comes back as the proxy's UuidSearchCriteria.
                return new CharacteristicValueDataMeasurementDataMapSearchCriteriaType
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<UuidSearchCriteria>(value.MeasurementData)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataMeasurementDataMapSearchCriteria)), ex);
            }
        }

        protected override NhCharacteristicValueDataMeasurementDataMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapSearchCriteriaType value)
        {
            try
            {
                // This mirrors the method above and targets Base.NhUuidSearchCriteria through the
                // alias. The alias keeps the business UUID criterion apart from the proxy's
                // UuidSearchCriteria, which is imported from the stub namespace.
                return new NhCharacteristicValueDataMeasurementDataMapSearchCriteria
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.MeasurementData)
                };
            }
            catch (Exception ex)
            {
                // The message names the service type here because it is this direction's input,
                // while the other method names the business type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataMeasurementDataMapSearchCriteriaType)), ex);
            }
        }
    }
}
