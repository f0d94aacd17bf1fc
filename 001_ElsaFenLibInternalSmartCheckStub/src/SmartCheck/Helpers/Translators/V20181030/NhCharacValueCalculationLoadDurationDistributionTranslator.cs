/*
 * Converts a load duration distribution between its business entity and the service contract type.
 * Comment is copied directly, while the alarm formula, the dimension array and the time range are
 * each handed to the translator service for their own target types. Each of those three is
 * optional: a null source member yields a null target member, and the service is not called for
 * it. Exceptions from any nested translation are wrapped once more here, so a failure deep inside
 * a dimension arrives nested under this type's message.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationLoadDurationDistributionTranslator : EntityMapperTranslator<NhCharacValueCalculationLoadDurationDistribution,
        LoadDurationDistributionType>
    {
        protected override LoadDurationDistributionType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationLoadDurationDistribution value)
        {
            try
            {
                // Dimension is translated as a whole array through the service, so how its
                // elements are converted depends on the service's array handling, not on this
                // class.
                return new LoadDurationDistributionType()
                {
                    AlarmFormula = value.AlarmFormula != null ? service.Translate<AlarmFormulaType>(value.AlarmFormula) : null,
                    Comment = value.Comment,
                    Dimension = value.Dimension != null ? service.Translate<LddDimensionType[]>(value.Dimension) : null,
                    TimeRange = value.TimeRange != null ? service.Translate<TimeRangeType>(value.TimeRange) : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacValueCalculationLoadDurationDistribution)}", ex);
            }
        }

        protected override NhCharacValueCalculationLoadDurationDistribution ServiceToBusiness(IEntityTranslatorService service,
            LoadDurationDistributionType value)
        {
            try
            {
                // The reverse direction applies the same null rule to each optional member,
                // targeting the business alarm formula, NhLddDimension array and NhTimeRange.
                return new NhCharacValueCalculationLoadDurationDistribution()
                {
                    AlarmFormula = value.AlarmFormula != null ? service.Translate<NhCharacValueCalculationAlarmFormula>(value.AlarmFormula) : null,
                    Comment = value.Comment,
                    Dimension = value.Dimension != null ? service.Translate<NhLddDimension[]>(value.Dimension) : null,
                    TimeRange = value.TimeRange != null ? service.Translate<NhTimeRange>(value.TimeRange) : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(LoadDurationDistributionType)}", ex);
            }
        }
    }
}
