/*
 * Translates a load duration distribution, which bundles an optional alarm formula, a comment, an
 * array of dimensions and an optional time range. The comment is copied directly. Each of the
 * other three parts is passed to the translator service only when it is present, and stays null
 * otherwise, so this code never asks the service to translate a null part. Failures are wrapped in
 * a CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationLoadDurationDistributionTranslator : EntityMapperTranslator<NhCharacValueCalculationLoadDurationDistribution, LoadDurationDistributionType>
    {
        protected override LoadDurationDistributionType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationLoadDurationDistribution value)
        {
            try
            {
                // Dimension is translated as a whole array in one service call, not element by
                // element. An empty array is not null, so it is still passed to the service.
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationLoadDurationDistribution)}", ex);
            }
        }

        protected override NhCharacValueCalculationLoadDurationDistribution ServiceToBusiness(IEntityTranslatorService service, LoadDurationDistributionType value)
        {
            try
            {
                // The same null guards apply in reverse. A service object with any of these parts
                // missing produces a business object with that part null, not an exception.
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LoadDurationDistributionType)}", ex);
            }
        }
    }
}
