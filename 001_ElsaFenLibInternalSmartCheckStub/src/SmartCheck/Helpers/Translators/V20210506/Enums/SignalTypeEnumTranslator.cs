/*
 * Converts signal types in both directions between the business SignalType enum and
 * SmartCheckV20210506.SignalType, through the two overrides of EntityMapperTranslator. The two
 * switches are exact mirrors over six pairs, so translating a value to the service and back gives
 * the original value. Anything outside those six cases throws CommunicationTranslatorException
 * with the NotDefined message from either direction.
 */
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// It provides functions to translates <see cref="SignalType"/> to <see cref="SmartCheckV20210506.SignalType"/>
    /// </summary>
    public class SignalTypeEnumTranslator : EntityMapperTranslator<SignalType, SmartCheckV20210506.SignalType>
    {
        #region private variables
        /// <summary>
        /// Shared by both default branches, so a failure message does not tell which direction
        /// failed.
        /// </summary>
        private const string NotDefined = "Not defined signal type";
        #endregion

        /// <summary>
        /// It translates business value (<see cref="SignalType"/>) to service value (<see cref="SmartCheckV20210506.SignalType"/>)
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override SmartCheckV20210506.SignalType BusinessToService(IEntityTranslatorService service, SignalType value)
        {
            // Business members are written as Basics.Enumerations.SignalType so they cannot be
            // confused with the service enum of the same simple name. The service member names
            // must be used exactly as spelled: demodulation_spectrum and
            // demodulated_order_analysis begin with different stems.
            switch (value)
            {
                case Basics.Enumerations.SignalType.DemodulatedSpectrum:
                    return SmartCheckV20210506.SignalType.demodulation_spectrum;
                case Basics.Enumerations.SignalType.DemodulatedTimeSignal:
                    return SmartCheckV20210506.SignalType.demodulation_time_signal;
                case Basics.Enumerations.SignalType.OrderAnalysis:
                    return SmartCheckV20210506.SignalType.order_analysis;
                case Basics.Enumerations.SignalType.RawSpectrum:
                    return SmartCheckV20210506.SignalType.raw_spectrum;
                case Basics.Enumerations.SignalType.RawTimeSignal:
                    return SmartCheckV20210506.SignalType.raw_time_signal;
                case Basics.Enumerations.SignalType.DemodulatedOrderAnalysis:
                    return SmartCheckV20210506.SignalType.demodulated_order_analysis;
                // Any business value without a case, such as a member with no matching case here,
                // throws instead of being mapped.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// It translates service value (<see cref="SmartCheckV20210506.SignalType"/>) to business value (<see cref="SignalType"/>) 
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override SignalType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.SignalType value)
        {
            // Reverses BusinessToService pair by pair: raw_time_signal yields RawTimeSignal, and
            // demodulated_order_analysis yields DemodulatedOrderAnalysis.
            switch (value)
            {
                case SmartCheckV20210506.SignalType.demodulation_spectrum:
                    return Basics.Enumerations.SignalType.DemodulatedSpectrum;
                case SmartCheckV20210506.SignalType.demodulation_time_signal:
                    return Basics.Enumerations.SignalType.DemodulatedTimeSignal;
                case SmartCheckV20210506.SignalType.order_analysis:
                    return Basics.Enumerations.SignalType.OrderAnalysis;
                case SmartCheckV20210506.SignalType.raw_spectrum:
                    return Basics.Enumerations.SignalType.RawSpectrum;
                case SmartCheckV20210506.SignalType.raw_time_signal:
                    return Basics.Enumerations.SignalType.RawTimeSignal;
                case SmartCheckV20210506.SignalType.demodulated_order_analysis:
                    return Basics.Enumerations.SignalType.DemodulatedOrderAnalysis;
                // Reached by a service value outside the six listed members, such as an integer
                // cast to the service enum.
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

    }
}
