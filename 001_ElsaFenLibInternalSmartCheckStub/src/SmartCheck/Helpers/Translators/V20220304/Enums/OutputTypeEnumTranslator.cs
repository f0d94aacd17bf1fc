using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// Translator for mapping OutputType to SmartCheck V20220304 OutputTypeType.
    /// </summary>
    public class OutputTypeEnumTranslator :
        EntityMapperTranslator <OutputType, OutputTypeType>
    {
        #region Constant Declaration Region

        /// <summary>
        /// The constant for the error message for not defined output current range.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        #endregion Constant Declaration Region

        #region Methods region

        /// <summary>
        /// Converts an OutputType to the corresponding OutputTypeType.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Business entity value to convert.</param>
        protected override OutputTypeType BusinessToService(
            IEntityTranslatorService service, OutputType value) => value switch
            {
                OutputType.Alarm => OutputTypeType.Alarm,
                OutputType.Value => OutputTypeType.Value,
                OutputType.PreAlarm => OutputTypeType.PreAlarm,
                OutputType.MainAlarm => OutputTypeType.MainAlarm,
                OutputType.LowerPreAlarm => OutputTypeType.LowerPreAlarm,
                OutputType.LowerMainAlarm => OutputTypeType.LowerMainAlarm,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        /// <summary>
        /// Converts an OutputTypeType to the corresponding OutputType.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Service entity value to convert.</param>
        protected override OutputType ServiceToBusiness(
            IEntityTranslatorService service, OutputTypeType value) => value switch
            {
                OutputTypeType.Alarm => OutputType.Alarm,
                OutputTypeType.Value => OutputType.Value,
                OutputTypeType.PreAlarm => OutputType.PreAlarm,
                OutputTypeType.MainAlarm => OutputType.MainAlarm,
                OutputTypeType.LowerPreAlarm => OutputType.LowerPreAlarm,
                OutputTypeType.LowerMainAlarm => OutputType.LowerMainAlarm,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        #endregion
    }
}
