/*
 * Maps a load duration distribution between its business and service forms. Comment is copied
 * directly, while the alarm formula, the dimension array and the time range are handed to the
 * translator service. Each nested member is checked for null first and stays null on the other
 * side rather than being passed to the service, so a distribution without an alarm formula or a
 * time range still translates. Exceptions from the nested translations are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationLoadDurationDistributionTranslator : EntityMapperTranslator<NhCharacValueCalculationLoadDurationDistribution, LoadDurationDistributionType>
    {
        protected override LoadDurationDistributionType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationLoadDurationDistribution value)
        {
            try
            {
                return new LoadDurationDistributionType
                {
                    AlarmFormula = value.AlarmFormula != null ? service.Translate<AlarmFormulaType>(value.AlarmFormula) : null,
                    Comment = value.Comment,
                    Dimension = value.Dimension != null ? service.Translate<LddDimensionType[]>(value.Dimension) : null,
                    TimeRange = value.TimeRange != null ? service.Translate<TimeRangeType>(value.TimeRange) : null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationLoadDurationDistribution)), e);
            }
        }



        protected override NhCharacValueCalculationLoadDurationDistribution ServiceToBusiness(IEntityTranslatorService service, LoadDurationDistributionType value)
        {
            try
            {
                return new NhCharacValueCalculationLoadDurationDistribution
                {
                    AlarmFormula = value.AlarmFormula != null ? service.Translate<NhCharacValueCalculationAlarmFormula>(value.AlarmFormula) : null,
                    Comment = value.Comment,
                    Dimension = value.Dimension != null ? service.Translate<NhLddDimension[]>(value.Dimension) : null,
                    TimeRange = value.TimeRange != null ? service.Translate<NhTimeRange>(value.TimeRange) : null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LoadDurationDistributionType)), e);
            }
        }
    }
}
