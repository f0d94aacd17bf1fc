/*
 * Converts oil temperature overrun mode between NhOilTemperatureOverrunMode and the service
 * OilTemperatureOverrunModeType, pairing Time with TIME and Percent with PERCENT in both
 * directions. Anything else throws CommunicationTranslatorException with NotDefined, so both
 * methods must gain a case when either enum grows.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class NhOilTemperatureOverrunModeEnumTranslator : EntityMapperTranslator<NhOilTemperatureOverrunMode, OilTemperatureOverrunModeType>
    {
        #region locale variables
        
        /// <summary>
        /// Shared exception message for both mapping directions.
        /// </summary>
        private const string NotDefined = "Not defined oil temperature overrun mode";

        #endregion
        
        #region protected methods

        /// <summary>
        /// The two-way pairing is symmetric, so Time translated here and back through
        /// ServiceToBusiness is Time again.
        /// </summary>
        protected override OilTemperatureOverrunModeType BusinessToService(IEntityTranslatorService service, NhOilTemperatureOverrunMode value)
        {
            switch (value)
            {
                case NhOilTemperatureOverrunMode.Time:
                    return OilTemperatureOverrunModeType.TIME;
                case NhOilTemperatureOverrunMode.Percent:
                    return OilTemperatureOverrunModeType.PERCENT;
                // Undeclared values, such as a number cast to the enum, throw here rather than
                // falling back to either mode.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }   
        }

        protected override NhOilTemperatureOverrunMode ServiceToBusiness(IEntityTranslatorService service, OilTemperatureOverrunModeType value)
        {
            switch (value)
            {
                case OilTemperatureOverrunModeType.TIME:
                    return NhOilTemperatureOverrunMode.Time;
                case OilTemperatureOverrunModeType.PERCENT:
                    return NhOilTemperatureOverrunMode.Percent;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }   
        }

        #endregion
    }
}
