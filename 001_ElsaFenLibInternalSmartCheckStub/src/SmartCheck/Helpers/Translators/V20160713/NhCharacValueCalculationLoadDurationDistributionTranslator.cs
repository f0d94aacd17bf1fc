/*
 * Converts a load duration distribution between its business entity and the SmartCheck service
 * type, in both directions. Comment is copied as is. The alarm formula, the dimension array and
 * the time range are each handed to the translator service passed in, so their own translators do
 * the nested work. Each direction builds a new object and turns any failure into a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using NhBsEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using SmartCheckServ2016_07_13 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Both overrides are protected, so they are reached through the base class. Each receives the
    /// service so that nested members can be translated without this class knowing their mappings.
    /// </summary>
    public class NhCharacValueCalculationLoadDurationDistributionTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBsEntities.NhCharacValueCalculationLoadDurationDistribution, SmartCheckServ2016_07_13.LoadDurationDistributionType>
    {
        /// <summary>
        /// Translates a business entity into a service entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override SmartCheckServ2016_07_13.LoadDurationDistributionType BusinessToService(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBsEntities.NhCharacValueCalculationLoadDurationDistribution value)
        {
            try
            {
                // A nested member is translated only when it is not null, and a null one stays
                // null, so an entity with no time range gives a service object whose TimeRange is
                // null. Dimension goes through a single Translate call with an array target type,
                // so the handling of each element rests with the service.
                SmartCheckServ2016_07_13.LoadDurationDistributionType c = new SmartCheckServ2016_07_13.LoadDurationDistributionType()
                {
                    AlarmFormula = value.AlarmFormula != null ? service.Translate<SmartCheckServ2016_07_13.AlarmFormulaType>(value.AlarmFormula) : null,
                    Comment = value.Comment,
                    Dimension = value.Dimension != null ? service.Translate<SmartCheckServ2016_07_13.LddDimensionType[]>(value.Dimension) : null,
                    TimeRange = value.TimeRange != null ? service.Translate<SmartCheckServ2016_07_13.TimeRangeType>(value.TimeRange) : null
                };

                return c;
            }
            catch (Exception ex)
            {
                // The original exception, for example one thrown by a nested Translate call, is
                // kept as the inner exception, while the message names only this outer type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBsEntities.NhCharacValueCalculationLoadDurationDistribution)), ex);
            }
        }

        /// <summary>
        /// Translates a service entity into a business entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override NhBsEntities.NhCharacValueCalculationLoadDurationDistribution ServiceToBusiness(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckServ2016_07_13.LoadDurationDistributionType value)
        {
            try
            {
                // Mirrors the outbound mapping: the same three members are null-checked and sent
                // back through the service with business target types.
                NhBsEntities.NhCharacValueCalculationLoadDurationDistribution c = new NhBsEntities.NhCharacValueCalculationLoadDurationDistribution()
                {
                    AlarmFormula = value.AlarmFormula != null ? service.Translate<NhBsEntities.NhCharacValueCalculationAlarmFormula>(value.AlarmFormula) : null,
                    Comment = value.Comment,
                    Dimension = value.Dimension != null ? service.Translate<NhBsEntities.NhLddDimension[]>(value.Dimension) : null,
                    TimeRange = value.TimeRange != null ? service.Translate<NhBsEntities.NhTimeRange>(value.TimeRange) : null
                };

                return c;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckServ2016_07_13.LoadDurationDistributionType)), ex);
            }
        }
    }
}
