/*
 * Converts an alarm formula pair between the business entity and the SmartCheck service type by
 * copying the main and pre-alarm formulas one to one in either direction. Each direction builds a
 * fresh object. Any exception raised while reading the source, such as a null input, is rethrown
 * as a CommunicationTranslatorException that names the source type and keeps the original as its
 * inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationAlarmFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationAlarmFormula, AlarmFormulaType>
    {
        protected override AlarmFormulaType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationAlarmFormula value)
        {
            try
            {
                return new AlarmFormulaType()
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula,
                };
            }
            catch (Exception ex)
            {
                // The message names the business type being read, so the error shows that the
                // outbound direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationAlarmFormula)), ex);
            }
        }

        protected override NhCharacValueCalculationAlarmFormula ServiceToBusiness(IEntityTranslatorService service, AlarmFormulaType value)
        {
            try
            {
                return new NhCharacValueCalculationAlarmFormula()
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula,
                };
            }
            catch (Exception ex)
            {
                // This mirrors the outbound path, but the message names the service type instead.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmFormulaType)), ex);
            }
        }
    }
}
