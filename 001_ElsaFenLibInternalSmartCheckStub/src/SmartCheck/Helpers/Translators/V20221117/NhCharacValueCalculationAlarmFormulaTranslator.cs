/*
 * Copies the main and pre-alarm formula values one to one between the business alarm formula and
 * the web service AlarmFormulaType, in both directions and without converting either field. Other
 * translators ask service.Translate for these same two types, for example for a calculated
 * characteristic value's Item or a load duration distribution's AlarmFormula.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{

    /// <summary>
    /// Translator for NhCharacValueCalculationAlarmFormula
    /// </summary>
    public class NhCharacValueCalculationAlarmFormulaTranslator :
        EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationAlarmFormula, AlarmFormulaType>
    {
        /// <summary>
        /// Translates the business entity into the webservice object
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Webservice object</returns>
        protected override AlarmFormulaType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationAlarmFormula value)
        {
            // A null value makes the property reads throw NullReferenceException, and the catch
            // below rewraps it.
            try
            {
                return new AlarmFormulaType
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula
                };
            }
            catch (Exception ex)
            {
                // Every failure leaves as a CommunicationTranslatorException that keeps the
                // original exception as its inner exception, so callers only need to handle that
                // one type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataType)), ex);
            }
        }

        /// <summary>
        /// Translates the webservice object into the business entity
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Business entity</returns>
        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationAlarmFormula ServiceToBusiness(IEntityTranslatorService service, AlarmFormulaType value)
        {
            try
            {
                // This mirrors the forward mapping: both fields are assigned as they are, so
                // translating there and back returns the same two formula values.
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationAlarmFormula()
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataType)), ex);
            }
        }
    }
}
