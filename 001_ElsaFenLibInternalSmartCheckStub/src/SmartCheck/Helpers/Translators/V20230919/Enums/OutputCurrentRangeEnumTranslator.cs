/*
 * Converts the analog output current range between the NH OutputCurrentRange enum and the SC
 * V20230919 OutputCurrentRangeType. The 0 to 20 mA and 4 to 20 mA ranges map to each other in both
 * directions. Any other value throws CommunicationTranslatorException with the NotDefined message.
 */
using NhEnumType = ElsaFen.LibInternal.Basics.Enumerations.OutputCurrentRange;
using ScEnumType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.OutputCurrentRangeType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums {

    /// <summary>
    /// Translates output current range enum between NH and SC side.
    /// </summary>
    public class OutputCurrentRangeEnumTranslator : EntityMapperTranslator<NhEnumType, ScEnumType> {
        private const string NotDefined = "Not defined output current range";
        protected override ScEnumType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhEnumType value) {
            switch (value) {
                // OutputCurrent0To20mA becomes Item0_20mA. The 4 to 20 mA range is a separate
                // member, not derived from the first, so each range needs its own case.
                case NhEnumType.OutputCurrent0To20mA: return ScEnumType.Item0_20mA;
                case NhEnumType.OutputCurrent4To20mA: return ScEnumType.Item4_20mA;
                // Unlisted values throw instead of selecting one of the two ranges.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Inverse mapping: Item4_20mA yields OutputCurrent4To20mA, so a round trip keeps the
        /// chosen range.
        /// </summary>
        protected override NhEnumType ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ScEnumType value) {
            switch (value) {
                case ScEnumType.Item0_20mA: return NhEnumType.OutputCurrent0To20mA;
                case ScEnumType.Item4_20mA: return NhEnumType.OutputCurrent4To20mA;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
