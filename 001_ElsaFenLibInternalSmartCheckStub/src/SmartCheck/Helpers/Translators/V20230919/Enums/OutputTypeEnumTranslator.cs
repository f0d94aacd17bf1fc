/*
 * Converts the output type between the NH OutputType enum and the SC V20230919 OutputTypeType,
 * covering six kinds: plain value, alarm, pre-alarm, main alarm and their lower variants. Both
 * switches list the same six members, so any output type survives a round trip. A value outside
 * them throws CommunicationTranslatorException carrying the NotDefined text.
 */
using NhEnumType = ElsaFen.LibInternal.Basics.Enumerations.OutputType;
using ScEnumType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.OutputTypeType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums {

    /// <summary>
    /// Translates output type enum between NH and SC side.
    /// </summary>
    public class OutputTypeEnumTranslator : EntityMapperTranslator<NhEnumType, ScEnumType> {
        private const string NotDefined = "Not defined output current range";
        /// <summary>
        /// Members pair by identical name, for example LowerPreAlarm becomes LowerPreAlarm. The
        /// explicit cases keep this correct even if the two enums list their members in different
        /// orders.
        /// </summary>
        protected override ScEnumType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhEnumType value) {
            switch (value) {
                case NhEnumType.Alarm: return ScEnumType.Alarm;
                case NhEnumType.Value: return ScEnumType.Value;
                case NhEnumType.PreAlarm: return ScEnumType.PreAlarm;
                case NhEnumType.MainAlarm: return ScEnumType.MainAlarm;
                case NhEnumType.LowerPreAlarm: return ScEnumType.LowerPreAlarm;
                case NhEnumType.LowerMainAlarm: return ScEnumType.LowerMainAlarm;
                // Reached for any value beyond the six cases; the method never guesses an alarm
                // level.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Mirror of BusinessToService: MainAlarm yields MainAlarm, and a new SC member needs a
        /// case here before it can be read.
        /// </summary>
        protected override NhEnumType ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ScEnumType value) {
            switch (value) {
                case ScEnumType.Alarm: return NhEnumType.Alarm;
                case ScEnumType.Value: return NhEnumType.Value;
                case ScEnumType.PreAlarm: return NhEnumType.PreAlarm;
                case ScEnumType.MainAlarm: return NhEnumType.MainAlarm;
                case ScEnumType.LowerPreAlarm: return NhEnumType.LowerPreAlarm;
                case ScEnumType.LowerMainAlarm: return NhEnumType.LowerMainAlarm;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
