using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// Translator for mapping NhOilTemperatureOverrunMode to SmartCheck V20220304 OilTemperatureOverrunModeType.
    /// </summary>
    public class NhOilTemperatureOverrunModeEnumTranslator :
        EntityMapperTranslator<NhOilTemperatureOverrunMode, OilTemperatureOverrunModeType>
    {
        #region Constant Declaration Region

        /// <summary>
        /// The constant for the error message for not defined oil temperature overrun mode.
        /// </summary>
        private const string NotDefined = "Not defined oil temperature overrun mode";

        #endregion Constant Declaration Region

        #region Methods region

        /// <summary>
        /// Converts an NhOilTemperatureOverrunMode to the corresponding OilTemperatureOverrunModeType.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Business entity value to convert.</param>
        protected override OilTemperatureOverrunModeType BusinessToService(
            IEntityTranslatorService service, NhOilTemperatureOverrunMode value) => value switch
            {
                NhOilTemperatureOverrunMode.Time => OilTemperatureOverrunModeType.TIME,
                NhOilTemperatureOverrunMode.Percent => OilTemperatureOverrunModeType.PERCENT,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        /// <summary>
        /// Converts an OilTemperatureOverrunModeType to the corresponding NhOilTemperatureOverrunMode.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Service entity value to convert.</param>
        protected override NhOilTemperatureOverrunMode ServiceToBusiness(
            IEntityTranslatorService service, OilTemperatureOverrunModeType value) => value switch
            {
                OilTemperatureOverrunModeType.TIME => NhOilTemperatureOverrunMode.Time,
                OilTemperatureOverrunModeType.PERCENT => NhOilTemperatureOverrunMode.Percent,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        #endregion
    }
}
