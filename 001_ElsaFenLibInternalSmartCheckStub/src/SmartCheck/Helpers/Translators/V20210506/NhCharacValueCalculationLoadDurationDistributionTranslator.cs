/*
 * Translates a load duration distribution between business and service objects. Comment is copied
 * directly. AlarmFormula, Dimension and TimeRange are each handed to the shared translator service
 * for the other model's type, but only when present, so an absent member stays null on the result.
 * Errors from any nested translation are wrapped in a CommunicationTranslatorException that names
 * the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public  class NhCharacValueCalculationLoadDurationDistributionTranslator : EntityMapperTranslator<NhCharacValueCalculationLoadDurationDistribution, LoadDurationDistributionType>
    {
        protected override LoadDurationDistributionType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationLoadDurationDistribution value)
        {
            try
            {
                return new LoadDurationDistributionType
                    {
                        AlarmFormula = value.AlarmFormula is not null ?  service.Translate<AlarmFormulaType>(value.AlarmFormula): null,
                        Comment = value.Comment,
                        Dimension = value.Dimension is not null ?  service.Translate<LddDimensionType[]>(value.Dimension): null,
                        TimeRange = value.TimeRange is not null ?  service.Translate<TimeRangeType>(value.TimeRange): null,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationLoadDurationDistribution)}", e);
            }
        }

        protected override NhCharacValueCalculationLoadDurationDistribution ServiceToBusiness(IEntityTranslatorService service, LoadDurationDistributionType value)
        {
            try
            {
                return new NhCharacValueCalculationLoadDurationDistribution
                    {
                        AlarmFormula = value.AlarmFormula is not null ?  service.Translate<NhCharacValueCalculationAlarmFormula>(value.AlarmFormula): null,
                        Comment = value.Comment,
                        Dimension = value.Dimension is not null ?  service.Translate<NhLddDimension[]>(value.Dimension): null,
                        TimeRange = value.TimeRange is not null ?  service.Translate<NhTimeRange>(value.TimeRange): null,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LoadDurationDistributionType)}", e);
            }
        }
    }
}
