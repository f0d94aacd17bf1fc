/*
 * Translates a load duration distribution between the business entity and
 * LoadDurationDistributionType; it is a composite of an alarm formula, a comment, a set of
 * dimensions and a time range. Comment is assigned directly. The other three parts are each passed
 * to service.Translate only when present, with the dimensions handed over as a whole array. A
 * failure in any nested translation is wrapped in a CommunicationTranslatorException that names
 * the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{

    /// <summary>
    /// Translator for NhCharacValueCalculationLoadDurationDistribution
    /// </summary>
    public class NhCharacValueCalculationLoadDurationDistributionTranslator :
        EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationLoadDurationDistribution, LoadDurationDistributionType>
    {
        /// <summary>
        /// Translates the business entity into the webservice object
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Webservice object</returns>
        protected override LoadDurationDistributionType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationLoadDurationDistribution value)
        {
            try
            {
                // Each optional part is null-checked before it is delegated, so a missing part
                // stays null on the target instead of reaching service.Translate. For example, an
                // entity with no TimeRange yields a service object whose TimeRange is null while
                // its alarm formula and dimensions are still translated.
                return new LoadDurationDistributionType
                {
                    AlarmFormula = value.AlarmFormula != null ? service.Translate<AlarmFormulaType>(value.AlarmFormula) : null,
                    Comment = value.Comment,
                    Dimension = value.Dimension != null ? service.Translate<LddDimensionType[]>(value.Dimension) : null,
                    TimeRange = value.TimeRange != null ? service.Translate<TimeRangeType>(value.TimeRange) : null
                };
            }
            catch (Exception ex)
            {
                // A nested failure, such as one while translating a single dimension, aborts the
                // whole object, and no partly built result is returned.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationLoadDurationDistribution)), ex);
            }
        }

        /// <summary>
        /// Translates the webservice object into the business entity
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Business entity</returns>
        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationLoadDurationDistribution ServiceToBusiness(IEntityTranslatorService service, LoadDurationDistributionType value)
        {
            try
            {
                // Mirrors the forward mapping with the same null guards. The business types
                // NhCharacValueCalculationAlarmFormula, NhLddDimension[] and NhTimeRange are
                // requested as targets.
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationLoadDurationDistribution()
                {
                    AlarmFormula = value.AlarmFormula != null ? service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationAlarmFormula>(value.AlarmFormula) : null,
                    Comment = value.Comment,
                    Dimension = value.Dimension != null ? service.Translate<NhLddDimension[]>(value.Dimension) : null,
                    TimeRange = value.TimeRange != null ? service.Translate<NhTimeRange>(value.TimeRange) : null
                };
            }
            catch (Exception ex)
            {
                // Here the message names LoadDurationDistributionType, the source of this
                // direction, and keeps the nested exception as its inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LoadDurationDistributionType)), ex);
            }
        }
    }
}
