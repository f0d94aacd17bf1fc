/*
 * Copies a characteristic value calculation's main alarm formula and pre-alarm formula between the
 * business entity and the SmartCheck service type, in both directions, without converting either
 * value. Each direction builds a new object and wraps any failure in a
 * CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using System.Linq.Expressions;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// Both overrides ignore the IEntityTranslatorService argument because neither formula holds a
    /// nested entity.
    /// </summary>
    public class NhCharacValueCalculationAlarmFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationAlarmFormula, AlarmFormulaType>
    {
        /// Business to Service
        protected override AlarmFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationAlarmFormula value)
        {
            // If the value is null, reading its first property throws, and the catch below turns
            // that into a CommunicationTranslatorException.
            try
            {
                var tRet = new AlarmFormulaType
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula
                };

                return tRet;
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationAlarmFormula)), e);
            }
        }

        /// Service to Business
        protected override NhCharacValueCalculationAlarmFormula ServiceToBusiness(IEntityTranslatorService service, AlarmFormulaType value)
        {
            try
            {
                var tRet = new NhCharacValueCalculationAlarmFormula
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula,
                };

                return tRet;
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmFormulaType)), e);
            }
        }
    }
}
