using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// Translator for mapping OutputVoltageRange to SmartCheck V20220304 OutputVoltageRangeType.
    /// </summary>
    public class OutputVoltageRangeEnumTranslator :
        EntityMapperTranslator <OutputVoltageRange, OutputVoltageRangeType>
    {
        #region Constant Declaration Region

        /// <summary>
        /// The constant for the error message for not defined output voltage range.
        /// </summary>
        private const string NotDefined = "Not defined output voltage range";

        #endregion Constant Declaration Region

        #region Methods region

        /// <summary>
        /// Converts an OutputVoltageRange to the corresponding OutputVoltageRangeType.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Business entity value to convert.</param>
        protected override OutputVoltageRangeType BusinessToService(
            IEntityTranslatorService service, OutputVoltageRange value) => value switch
            {
                OutputVoltageRange.OutputVoltage0To10V => OutputVoltageRangeType.Item0_10V,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        /// <summary>
        /// Converts an OutputVoltageRangeType to the corresponding OutputVoltageRange.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Service entity value to convert.</param>
        protected override OutputVoltageRange ServiceToBusiness(
            IEntityTranslatorService service, OutputVoltageRangeType value) => value switch
            {
                OutputVoltageRangeType.Item0_10V => OutputVoltageRange.OutputVoltage0To10V,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        #endregion
    }
}
