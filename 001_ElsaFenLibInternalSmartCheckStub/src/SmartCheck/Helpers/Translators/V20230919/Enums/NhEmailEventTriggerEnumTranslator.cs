/*
 * Converts email event trigger values between the NH business enum and the SC V20230919 service
 * enum, using one switch for each direction. BusinessToService and ServiceToBusiness mirror each
 * other over the same three triggers, so translating a value there and back gives the starting
 * value. A trigger added to either enum needs a case in both methods. Any value outside the listed
 * cases raises CommunicationTranslatorException with the NotDefined message, rather than falling
 * back to some default trigger.
 */
using NhEmailEventTrigger = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhEventTriggerEvent;
using ScEmailEventTrigger = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.EventTriggerTypeEventType;
using NhEmailOutputLocalization = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email.NhEmailOutputLocalization;
using ScEmailOutputLocalization = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.LocalizationType;
using NhNoSpectralLines = ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines;
using ScSpectralLines = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.NoSpectralLinesType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums {
    /// <summary>
    /// Translates event type enumeration between NH and SC sides.
    /// </summary>
    public class NhEmailEventTriggerEnumTranslator : EntityMapperTranslator<NhEmailEventTrigger, ScEmailEventTrigger> {
        /// <summary>
        /// One message serves both directions, so the exception text does not say which side held
        /// the unmatched value.
        /// </summary>
        private const string NotDefined = "Not defined event type";
        /// <summary>
        /// Maps each member by an explicit case instead of a numeric cast, so the two enums may
        /// number or order their members differently; for example, SensorFault becomes SENSOR_FAULT
        /// whatever its underlying integer is.
        /// </summary>
        protected override ScEmailEventTrigger BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhEmailEventTrigger value) {
            switch (value) {
                case NhEmailEventTrigger.SystemFault: return ScEmailEventTrigger.SYSTEM_FAULT;
                case NhEmailEventTrigger.SensorFault: return ScEmailEventTrigger.SENSOR_FAULT;
                case NhEmailEventTrigger.SystemTemperatureOutOfRange: return ScEmailEventTrigger.SYSTEM_TEMPERATURE_OUT_OF_RANGE;
                // Reached for any unlisted value, including an integer cast into the enum that
                // names no member.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Inverse of BusinessToService: SYSTEM_TEMPERATURE_OUT_OF_RANGE comes back as
        /// SystemTemperatureOutOfRange.
        /// </summary>
        protected override NhEmailEventTrigger ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ScEmailEventTrigger value) {
            switch (value) {
                case ScEmailEventTrigger.SYSTEM_FAULT: return NhEmailEventTrigger.SystemFault;
                case ScEmailEventTrigger.SENSOR_FAULT: return NhEmailEventTrigger.SensorFault;
                case ScEmailEventTrigger.SYSTEM_TEMPERATURE_OUT_OF_RANGE: return NhEmailEventTrigger.SystemTemperatureOutOfRange;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
