/*
 * Converts a load duration distribution calculation between business entity and service type, in
 * both directions. Comment is copied directly, while AlarmFormula, Dimension and TimeRange are
 * nested objects handed to the translator service, which converts each to the target type named in
 * the call. Each nested field is checked for null first, so an absent part stays null on the other
 * side instead of reaching the service. Failures from any nested translation are caught and
 * rethrown as CommunicationTranslatorException naming the outer input type, with the original kept
 * as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationLoadDurationDistributionTranslator : EntityMapperTranslator<NhCharacValueCalculationLoadDurationDistribution, LoadDurationDistributionType>
    {
        protected override LoadDurationDistributionType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationLoadDurationDistribution value)
        {
            try
            {
                var retVal = new LoadDurationDistributionType
                {
                    AlarmFormula = (value.AlarmFormula == null) ? null : service.Translate<AlarmFormulaType>(value.AlarmFormula),
                    Comment = value.Comment,
                    Dimension = (value.Dimension == null) ? null : service.Translate<LddDimensionType[]>(value.Dimension),
                    TimeRange = (value.TimeRange == null) ? null : service.Translate<TimeRangeType>(value.TimeRange)
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationLoadDurationDistribution)}", ex);
            }
        }
        protected override NhCharacValueCalculationLoadDurationDistribution ServiceToBusiness(IEntityTranslatorService service, LoadDurationDistributionType value)
        {
            try
            {
                var retVal = new NhCharacValueCalculationLoadDurationDistribution
                {
                    AlarmFormula = (value.AlarmFormula == null) ? null : service.Translate<NhCharacValueCalculationAlarmFormula>(value.AlarmFormula),
                    Comment = value.Comment,
                    Dimension = (value.Dimension == null) ? null : service.Translate<NhLddDimension[]>(value.Dimension),
                    TimeRange = (value.TimeRange == null) ? null : service.Translate<NhTimeRange>(value.TimeRange)
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LoadDurationDistributionType)}", ex);
            }
        }
    }
}
