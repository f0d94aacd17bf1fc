/*
 * Converts an input channel in both directions between its business entity and its SmartCheck V100
 * service entity. Each direction first copies the plain fields and hands the data type and the
 * default input configuration to the translator service. It then picks the target type for the
 * polymorphic Item by testing Item's runtime type against six channel kinds. The default sensor,
 * unit and logical channel type are strings on the service side and Guids on the business side.
 * Any failure, including an Item of no known kind, reaches the caller as a
 * CommunicationTranslatorException wrapping the original error.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100 {
	/// <summary>
	///Translator for the type NhInputChannel
	/// </summary>
	public class NhInputChannelTranslator : EntityMapperTranslator<NhInputChannel, InputChannelType> {

		/// <summary>
		/// Translates the business entity NhInputChannel to the  service entity InputChannelType
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The business entity that has to be translated</param>
		/// <returns>The translated service entity</returns>
		protected override InputChannelType BusinessToService(IEntityTranslatorService service, NhInputChannel value) {
			// The "No choice" exception thrown further down is raised inside this try, so the
			// catch below wraps it again; callers get "Cannot translate" with the "No choice"
			// exception as its inner exception.
			try {
				// The ?? operators turn a missing block count into 0 and a missing read-only flag
				// into false. The reverse direction copies these fields straight back, so a
				// business value of null comes back as 0 or false after a round trip.
				// Guid.ToString writes the hyphenated form that new Guid(string) in
				// ServiceToBusiness parses back.
				InputChannelType translatedInputChannel = new InputChannelType {
					BlockSize = value.BlockSize,
					DataType = service.Translate<InputChannelTypeDataType>(value.DataType),
					MaxSampleRate = value.MaxSampleRate,
					MinSampleRate = value.MinSampleRate,
					NoSamplesLiveValues = value.NoSamplesLiveValues,
					PhysicalResolution = value.PhysicalResolution,
					SizeFilterBuffer = value.SizeFilterBuffer,
					UseForDemodulation = value.UseForDemodulation,
					NumberOfBufferBlocks = value.NumberOfBufferBlocks ?? 0,
					DefaultInputConfig = service.Translate<InputConfigDetailsXmlType>(value.DefaultInputConfig),
					DefaultReadOnly = value.DefaultReadOnly ?? false,

					DefaultSensor = value.DefaultSensor.ToString(),
					DefaultUnit = value.DefaultUnit.ToString(),
					DefaultLogicalInputChannelType = value.DefaultLogicalInputChannelType.ToString()
				};
				// The first type test that matches decides the target type. A null Item fails
				// every test and ends in the else branch.
				if (value.Item is NhAnalogInputChannel) {
					translatedInputChannel.Item = service.Translate<AnalogInputChannelType>(value.Item);
				} else if (value.Item is NhDigitalInputChannel) {
					translatedInputChannel.Item = service.Translate<DigitalInputChannelType>(value.Item);
				} else if (value.Item is NhVibrationInputChannel) {
					translatedInputChannel.Item = service.Translate<VibrationInputChannelType>(value.Item);
				} else if (value.Item is NhTemperatureInputChannel) {
					translatedInputChannel.Item = service.Translate<TemperatureInputChannelType>(value.Item);
				} else if (value.Item is NhSpeedInputChannel) {
					translatedInputChannel.Item = service.Translate<SpeedInputChannelType>(value.Item);
				} else if (value.Item is NhSimulatorChannel) {
					translatedInputChannel.Item = service.Translate<SimulatorChannelType>(value.Item);
				} else {
					// A channel kind missing from the chain above lands here rather than being
					// sent with an empty Item.
					throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(InputChannelType)));
				}

				return translatedInputChannel;
			} catch (System.Exception exception) {
				// Any exception from a sub-translation, a ToString call or the branch chain is
				// wrapped here with the source type in the message.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhInputChannel)), exception);
			}
		}

		/// <summary>
		/// Translates the service entity InputChannelType to the business entity NhInputChannel
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The service entity that has to be translated</param>
		/// <returns>The translated business entity</returns>
		protected override NhInputChannel ServiceToBusiness(IEntityTranslatorService service, InputChannelType value) {
			try {
				// new Guid throws on a null or malformed string. Such a failure is caught below
				// and reported as a failure to translate InputChannelType.
				NhInputChannel translatedNhInputChannel = new NhInputChannel {
					BlockSize = value.BlockSize,
					DataType = service.Translate<InputChannelData>(value.DataType),
					MaxSampleRate = value.MaxSampleRate,
					MinSampleRate = value.MinSampleRate,
					NoSamplesLiveValues = value.NoSamplesLiveValues,
					PhysicalResolution = value.PhysicalResolution,
					SizeFilterBuffer = value.SizeFilterBuffer,
					UseForDemodulation = value.UseForDemodulation,
					NumberOfBufferBlocks = value.NumberOfBufferBlocks,
					DefaultInputConfig = service.Translate<NhInputConfigDetails>(value.DefaultInputConfig),
					DefaultReadOnly = value.DefaultReadOnly,

					DefaultSensor = new Guid(value.DefaultSensor),
					DefaultUnit = new Guid(value.DefaultUnit),
					DefaultLogicalInputChannelType = new Guid(value.DefaultLogicalInputChannelType)
				};
				// Mirrors the chain in BusinessToService with the service-side types. A new
				// channel kind must be added to both chains, or translating it fails in one
				// direction.
				if (value.Item is AnalogInputChannelType) {
					translatedNhInputChannel.Item = service.Translate<NhAnalogInputChannel>(value.Item);
				} else if (value.Item is DigitalInputChannelType) {
					translatedNhInputChannel.Item = service.Translate<NhDigitalInputChannel>(value.Item);
				} else if (value.Item is VibrationInputChannelType) {
					translatedNhInputChannel.Item = service.Translate<NhVibrationInputChannel>(value.Item);
				} else if (value.Item is TemperatureInputChannelType) {
					translatedNhInputChannel.Item = service.Translate<NhTemperatureInputChannel>(value.Item);
				} else if (value.Item is SpeedInputChannelType) {
					translatedNhInputChannel.Item = service.Translate<NhSpeedInputChannel>(value.Item);
				} else if (value.Item is SimulatorChannelType) {
					translatedNhInputChannel.Item = service.Translate<NhSimulatorChannel>(value.Item);
				} else {
					// This exception is raised inside the try, so the catch below wraps it once
					// more.
					throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhInputChannel)));
				}

				return translatedNhInputChannel;
			} catch (System.Exception exception) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(InputChannelType)), exception);
			}
		}

	}

}
