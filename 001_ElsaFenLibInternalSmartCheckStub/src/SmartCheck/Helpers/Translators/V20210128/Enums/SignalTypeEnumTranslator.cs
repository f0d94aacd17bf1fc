/*
 * Converts the kind of signal between the business SignalType enum and the service SignalType
 * enum, which share a name and are told apart by the using alias and the namespace prefix. Five
 * kinds pair one to one, though the names differ in form; for example, DemodulatedSpectrum pairs
 * with demodulation_spectrum and OrderAnalysis with order_analysis.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using SignalType = ElsaFen.LibInternal.Basics.Enumerations.SignalType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
	public class SignalTypeEnumTranslator : EntityMapperTranslator<SignalType, SmartCheckV20210128.SignalType>
	{
		private const string NotDefined = "Not defined signal type";

		protected override SmartCheckV20210128.SignalType BusinessToService(IEntityTranslatorService service, SignalType value)
		{
			switch (value)
			{
				case SignalType.DemodulatedSpectrum: return SmartCheckV20210128.SignalType.demodulation_spectrum;
				case SignalType.DemodulatedTimeSignal: return SmartCheckV20210128.SignalType.demodulation_time_signal;
				case SignalType.OrderAnalysis: return SmartCheckV20210128.SignalType.order_analysis;
				case SignalType.RawSpectrum: return SmartCheckV20210128.SignalType.raw_spectrum;
				case SignalType.RawTimeSignal: return SmartCheckV20210128.SignalType.raw_time_signal;
			}

			throw new CommunicationTranslatorException(NotDefined);
		}

		protected override SignalType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.SignalType value)
		{
			switch (value)
			{
				case SmartCheckV20210128.SignalType.demodulation_spectrum: return SignalType.DemodulatedSpectrum;
				case SmartCheckV20210128.SignalType.demodulation_time_signal: return SignalType.DemodulatedTimeSignal;
				case SmartCheckV20210128.SignalType.order_analysis: return SignalType.OrderAnalysis;
				case SmartCheckV20210128.SignalType.raw_spectrum: return SignalType.RawSpectrum;
				case SmartCheckV20210128.SignalType.raw_time_signal: return SignalType.RawTimeSignal;
			}

			// Service values outside the five kinds throw rather than mapping to a default.
			throw new CommunicationTranslatorException(NotDefined);
		}
	}
}
