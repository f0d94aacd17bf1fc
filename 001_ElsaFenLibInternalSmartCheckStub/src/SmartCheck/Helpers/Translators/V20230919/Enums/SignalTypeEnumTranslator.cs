/*
 * Translates the kind of measured signal between the business SignalType enumeration and the
 * SmartCheckV20230919 SignalType enumeration. The alias makes the bare name the business type, so
 * service members always carry the namespace prefix. Eight kinds are paired one to one, and the
 * reverse switch lists the same eight. They are the raw and demodulated variants of time signal,
 * spectrum, order analysis and time synchronous average. Service member names do not always follow
 * the business spelling, so each pair is set by its case, not derived from the name.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using SignalType = ElsaFen.LibInternal.Basics.Enumerations.SignalType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    /// <summary>
    /// The second type argument is qualified because the alias has taken the bare name SignalType
    /// for the business enumeration.
    /// </summary>
    public class SignalTypeEnumTranslator : EntityMapperTranslator<SignalType, SmartCheckV20230919.SignalType>
    {
        private const string NotDefined = "Not defined signal type";

        protected override SmartCheckV20230919.SignalType BusinessToService(IEntityTranslatorService service, SignalType value)
        {
            switch (value)
            {
                // The service spells the first two demodulated kinds demodulation_..., while later
                // ones use demodulated_.... The pairs are listed by hand, so service names cannot
                // be built from business names.
                case SignalType.DemodulatedSpectrum: return SmartCheckV20230919.SignalType.demodulation_spectrum;
                case SignalType.DemodulatedTimeSignal: return SmartCheckV20230919.SignalType.demodulation_time_signal;
                case SignalType.OrderAnalysis: return SmartCheckV20230919.SignalType.order_analysis;
                case SignalType.RawSpectrum: return SmartCheckV20230919.SignalType.raw_spectrum;
                case SignalType.RawTimeSignal: return SmartCheckV20230919.SignalType.raw_time_signal;
                case SignalType.DemodulatedOrderAnalysis:return SmartCheckV20230919.SignalType.demodulated_order_analysis;
                case SignalType.RawTimeSynchronousAverage:return SmartCheckV20230919.SignalType.raw_time_synchronous_average;
                case SignalType.DemodulatedTimeSynchronousAverage:return SmartCheckV20230919.SignalType.demodulated_time_synchronous_average;
                // Any other business value throws. A kind added to one enumeration fails here
                // until both switches get a case.
                default: throw new CommunicationTranslatorException(NotDefined);
            }

        }

        protected override SignalType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20230919.SignalType value)
        {
            switch (value)
            {
                case SmartCheckV20230919.SignalType.demodulation_spectrum:return SignalType.DemodulatedSpectrum;
                case SmartCheckV20230919.SignalType.demodulation_time_signal: return SignalType.DemodulatedTimeSignal;
                case SmartCheckV20230919.SignalType.order_analysis: return SignalType.OrderAnalysis;
                case SmartCheckV20230919.SignalType.raw_spectrum: return SignalType.RawSpectrum;
                case SmartCheckV20230919.SignalType.raw_time_signal:return SignalType.RawTimeSignal;
                // Example: the service value demodulated_order_analysis matches here and returns
                // DemodulatedOrderAnalysis. BusinessToService turns that back into the same
                // service value.
                case SmartCheckV20230919.SignalType.demodulated_order_analysis:return SignalType.DemodulatedOrderAnalysis;                
                case SmartCheckV20230919.SignalType.raw_time_synchronous_average:return SignalType.RawTimeSynchronousAverage;
                case SmartCheckV20230919.SignalType.demodulated_time_synchronous_average:return SignalType.DemodulatedTimeSynchronousAverage;
                // A service signal kind outside the eight listed throws instead of being reported
                // as a similar kind.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
