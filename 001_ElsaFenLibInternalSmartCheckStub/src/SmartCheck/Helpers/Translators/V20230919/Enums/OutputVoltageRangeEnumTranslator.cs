/*
 * Converts the output voltage range between the NH OutputVoltageRange enum and the SC V20230919
 * OutputVoltageRangeType. Only one pair is mapped: OutputVoltage0To10V and Item0_10V. Any other
 * value in either direction throws CommunicationTranslatorException with the NotDefined message.
 */
using NhEnumType = ElsaFen.LibInternal.Basics.Enumerations.OutputVoltageRange;
using ScEnumType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.OutputVoltageRangeType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums {

    /// <summary>
    /// Translates output voltage range enum between NH and SC side.
    /// </summary>
    public class OutputVoltageRangeEnumTranslator : EntityMapperTranslator<NhEnumType, ScEnumType> {
        private const string NotDefined = "Not defined output voltage range";
        /// <summary>
        /// With a single case, the result is either Item0_10V or an exception. Adding a voltage
        /// range to either enum needs a case here and in ServiceToBusiness.
        /// </summary>
        protected override ScEnumType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhEnumType value) {
            switch (value) {
                case NhEnumType.OutputVoltage0To10V: return ScEnumType.Item0_10V;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Item0_10V is the only service value this method accepts.
        /// </summary>
        protected override NhEnumType ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ScEnumType value) {
            switch (value) {
                case ScEnumType.Item0_10V: return NhEnumType.OutputVoltage0To10V;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
