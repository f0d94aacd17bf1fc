using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// Translator for mapping OutputCurrentRange to SmartCheck V20220304 OutputCurrentRangeType.
    /// </summary>
    public class OutputCurrentRangeEnumTranslator :
        EntityMapperTranslator <OutputCurrentRange, OutputCurrentRangeType>
    {
        #region Constant Declaration Region

        /// <summary>
        /// The constant for the error message for not defined output current range.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        #endregion Constant Declaration Region

        #region Methods region

        /// <summary>
        /// Converts a OutputCurrentRange to the corresponding OutputCurrentRangeType.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Business entity value to convert.</param>
        protected override OutputCurrentRangeType BusinessToService(
            IEntityTranslatorService service, OutputCurrentRange value) => value switch
            {
                OutputCurrentRange.OutputCurrent0To20mA => OutputCurrentRangeType.Item0_20mA,
                OutputCurrentRange.OutputCurrent4To20mA => OutputCurrentRangeType.Item4_20mA,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        /// <summary>
        /// Converts a OutputCurrentRangeType to the corresponding OutputCurrentRange.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Service entity value to convert.</param>
        protected override OutputCurrentRange ServiceToBusiness(
            IEntityTranslatorService service, OutputCurrentRangeType value) => value switch
            {
                OutputCurrentRangeType.Item0_20mA => OutputCurrentRange.OutputCurrent0To20mA,
                OutputCurrentRangeType.Item4_20mA => OutputCurrentRange.OutputCurrent4To20mA,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        #endregion
    }
}
