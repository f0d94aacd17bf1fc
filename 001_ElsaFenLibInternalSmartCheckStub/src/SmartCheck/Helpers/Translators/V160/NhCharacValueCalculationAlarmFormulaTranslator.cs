namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using SmartCheckV160;

    /// <summary>
    /// ДЛЯ:
    ///  Переводчик для NhCharacValueCalculationAlarmFormula <seealso cref="NhCharacValueCalculationAlarmFormula"/> в/из их представления сервиса <seealso cref="AlarmFormulaType"/>.
    /// </summary>
    public class NhCharacValueCalculationAlarmFormulaTranslator : EntityMapperTranslator<NhCharacValueCalculationAlarmFormula, AlarmFormulaType>
    {
        /// <summary>
        /// Перевод объекта в представление сервиса.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        /// Формула тревоги представления сервиса.
        /// </returns>
        /// <exception cref="ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.EntityTranslatorHelper.CommunicationTranslatorException">
        /// An exception in the  translation.
        /// </exception>
        [SuppressMessage("Style", "IDE0017:Simplify object initialization", Justification = "It is more convenient")]
        protected override AlarmFormulaType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhCharacValueCalculationAlarmFormula value)
        {
            // Both formulas are copied as they are. Null or empty text is kept and not checked.
            try
            {
                AlarmFormulaType ret = new AlarmFormulaType()
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula,
                };
                // Nothing is translated through the service here, so the catch below only handles
                // a null value.
                return ret;
            }
            catch (Exception ex)
            {
                // A null value leads here as a wrapped translation error.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationAlarmFormula)), ex);
            }
        }

        /// <summary>
        /// Перевод объекта из представления сервиса.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        /// Формула тревоги бизнес-объекта.
        /// </returns>
        /// <exception cref="ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.EntityTranslatorHelper.CommunicationTranslatorException">
        /// An exception in the  translation.
        /// </exception>
        [SuppressMessage("Style", "IDE0017:Simplify object initialization", Justification = "It is more convenient")]
        protected override NhCharacValueCalculationAlarmFormula ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AlarmFormulaType value)
        {
            // This mirrors BusinessToService: the two formula fields are copied unchanged. A new
            // formula field must be added in both directions.
            try
            {
                NhCharacValueCalculationAlarmFormula ret = new NhCharacValueCalculationAlarmFormula()
                {
                    MainAlarmFormula = value.MainAlarmFormula,
                    PreAlarmFormula = value.PreAlarmFormula,
                };
                return ret;
            }
            catch (Exception ex)
            {
                // The message names AlarmFormulaType, which separates this direction from the
                // opposite one.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmFormulaType)), ex);
            }
        }
    }
}
