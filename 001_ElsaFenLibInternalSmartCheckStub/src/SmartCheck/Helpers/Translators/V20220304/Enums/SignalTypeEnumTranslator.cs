/*
 * Translates the kind of measured signal between the business enum SignalType and the service enum
 * of the same name in SmartCheckV20220304. Six kinds are paired: raw and demodulated time signals,
 * raw and demodulated spectra, and order analysis with its demodulated form. Any other value
 * raises CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// The unqualified SignalType is the business enum from the imported namespaces. The service
    /// type keeps its SmartCheckV20220304 prefix so that the two same-named enums can be used in
    /// one file.
    /// </summary>
    public class SignalTypeEnumTranslator : EntityMapperTranslator<SignalType, SmartCheckV20220304.SignalType>
    {
        private const string NotDefined = "Not defined signal type";
        
        /// <summary>
        /// The service member names do not follow a single pattern, so each pair is spelled out.
        /// DemodulatedSpectrum maps to demodulation_spectrum, while DemodulatedOrderAnalysis maps
        /// to demodulated_order_analysis. A conversion by name would fail for these pairs.
        /// </summary>
        protected override SmartCheckV20220304.SignalType BusinessToService(IEntityTranslatorService service, SignalType value)
        {
            switch (value)
            {
                case SignalType.DemodulatedSpectrum:
                    return SmartCheckV20220304.SignalType.demodulation_spectrum;
                case SignalType.DemodulatedTimeSignal:
                    return SmartCheckV20220304.SignalType.demodulation_time_signal;
                case SignalType.OrderAnalysis:
                    return SmartCheckV20220304.SignalType.order_analysis;
                case SignalType.RawSpectrum:
                    return SmartCheckV20220304.SignalType.raw_spectrum;
                case SignalType.RawTimeSignal:
                    return SmartCheckV20220304.SignalType.raw_time_signal;
                case SignalType.DemodulatedOrderAnalysis:
                    return SmartCheckV20220304.SignalType.demodulated_order_analysis;
            }
            // Reached only by a SignalType outside the six mapped kinds, such as an integer cast
            // to the enum.
            throw new CommunicationTranslatorException(NotDefined);
        }

        /// <summary>
        /// Inverse of BusinessToService. For example, raw_time_signal comes back as RawTimeSignal,
        /// so every mapped kind round-trips to the value it started from.
        /// </summary>
        protected override SignalType ServiceToBusiness(IEntityTranslatorService service,
            SmartCheckV20220304.SignalType value)
        {
            switch (value)
            {
                case SmartCheckV20220304.SignalType.demodulation_spectrum:
                    return SignalType.DemodulatedSpectrum;
                case SmartCheckV20220304.SignalType.demodulation_time_signal:
                    return SignalType.DemodulatedTimeSignal;
                case SmartCheckV20220304.SignalType.order_analysis:
                    return SignalType.OrderAnalysis;
                case SmartCheckV20220304.SignalType.raw_spectrum:
                    return SignalType.RawSpectrum;
                case SmartCheckV20220304.SignalType.raw_time_signal:
                    return SignalType.RawTimeSignal;
                case SmartCheckV20220304.SignalType.demodulated_order_analysis:
                    return SignalType.DemodulatedOrderAnalysis;
            }
            // Any service SignalType outside the six mapped kinds fails here rather than being
            // given a default kind.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
