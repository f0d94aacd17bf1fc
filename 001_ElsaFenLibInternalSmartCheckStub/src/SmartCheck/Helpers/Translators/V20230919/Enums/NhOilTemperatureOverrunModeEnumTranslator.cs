/*
 * Converts the oil temperature overrun mode between the NH business enum and the SC V20230919
 * OilTemperatureOverrunModeType, pairing Time with TIME and Percent with PERCENT. The two switches
 * are exact inverses. Any other value in either direction raises CommunicationTranslatorException
 * with the NotDefined message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using NHOilTM = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhOilTemperatureOverrunMode;
using SCOilTM = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums {

    /// <summary>
    /// The first generic argument is the NH enum that BusinessToService reads, and the second is
    /// the SC enum it returns.
    /// </summary>
    public class NhOilTemperatureOverrunModeEnumTranslator : EntityMapperTranslator<NHOilTM, SCOilTM.OilTemperatureOverrunModeType> {
        private const string NotDefined = "Not defined oil temperature overrun mode";
        /// <summary>
        /// The SC type is reached through the SCOilTM namespace alias, hence the qualified
        /// SCOilTM.OilTemperatureOverrunModeType.
        /// </summary>
        protected override SCOilTM.OilTemperatureOverrunModeType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NHOilTM value) {
            switch (value) {
                case NHOilTM.Time: return SCOilTM.OilTemperatureOverrunModeType.TIME;
                case NHOilTM.Percent: return SCOilTM.OilTemperatureOverrunModeType.PERCENT;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Inverse mapping: PERCENT yields Percent; an unlisted value is rejected rather than
        /// defaulted to Time.
        /// </summary>
        protected override NHOilTM ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SCOilTM.OilTemperatureOverrunModeType value) {
            switch (value) {
                case SCOilTM.OilTemperatureOverrunModeType.TIME: return NHOilTM.Time;
                case SCOilTM.OilTemperatureOverrunModeType.PERCENT: return NHOilTM.Percent;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
