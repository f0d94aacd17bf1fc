using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
	/// <summary>
	/// Translator class to manage the <see cref="MeasurementConfigWindowType"/> enum object against the SOAP <see cref="MeasurementConfigDetailsXmlTypeWindowType"/> enum.
	/// </summary>
	public class MeasurementConfigWindowTypeEnumTranslator : EntityMapperTranslator<MeasurementConfigWindowType, MeasurementConfigDetailsXmlTypeWindowType>
	{
		/// <summary>
		/// Used only when reading from the device; the sending direction never throws.
		/// </summary>
		private const string NotDefined = "Not defined window type";

        #region Overrides

        /// <summary>
        /// Method to translate a <see cref="MeasurementConfigWindowType"/> value to a
        /// <see cref="MeasurementConfigDetailsXmlTypeWindowType"/> enum value.
        /// </summary>
        /// <param name="service">Entity translator service to manage other conversions if needed.</param>
        /// <param name="value"><see cref="MeasurementConfigWindowType"/> value to convert.</param>
        /// <returns>
        /// <see cref="MeasurementConfigDetailsXmlTypeWindowType"/> enum value corresponding to the <see cref="MeasurementConfigWindowType"/> value.
        /// </returns>
        protected override MeasurementConfigDetailsXmlTypeWindowType BusinessToService(IEntityTranslatorService service, MeasurementConfigWindowType value)
		{
			// Unlike the other translators, this direction has no error path: every input yields
			// one of the three window types.
			switch (value)
			{
				case MeasurementConfigWindowType.Hamming:
					return MeasurementConfigDetailsXmlTypeWindowType.hamming;
				case MeasurementConfigWindowType.Hanning:
					return MeasurementConfigDetailsXmlTypeWindowType.hann;
				case MeasurementConfigWindowType.Rectangular:
					return MeasurementConfigDetailsXmlTypeWindowType.rectangular;
				// Any other window type, including an undefined numeric value, is sent as
				// rectangular, so a later read returns RECTANGULAR rather than the type first
				// chosen. A new window type the device supports needs its own case here or it is
				// silently changed.
				default:          //SmartCheck only accepts Hamming, Rectangular or Hann window, hence rectangular is sent by default
					return MeasurementConfigDetailsXmlTypeWindowType.rectangular;
			}
		}

		/// <summary>
		/// Method to translate a <see cref="MeasurementConfigDetailsXmlTypeWindowType"/> enum value to a
		/// <see cref="MeasurementConfigWindowType"/> value.
		/// </summary>
		/// <param name="service">Entity translator service to manage other conversions if needed.</param>
		/// <param name="value"><see cref="MeasurementConfigDetailsXmlTypeWindowType"/> enum value to convert.</param>
		/// <returns>
		/// <see cref="MeasurementConfigWindowType"/> value corresponding to the <see cref="MeasurementConfigDetailsXmlTypeWindowType"/> enum value.
		/// </returns>
		protected override MeasurementConfigWindowType ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigDetailsXmlTypeWindowType value)
		{
			// Strict in this direction: only the three window types the device can report are
			// accepted.
			switch (value)
			{
				case MeasurementConfigDetailsXmlTypeWindowType.hamming:
					return MeasurementConfigWindowType.Hamming;
				case MeasurementConfigDetailsXmlTypeWindowType.hann:
					return MeasurementConfigWindowType.Hanning;
				case MeasurementConfigDetailsXmlTypeWindowType.rectangular:
					return MeasurementConfigWindowType.Rectangular;
				// A window type from the device with no application value throws instead of
				// falling back, unlike BusinessToService.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		#endregion Overrides
	}
}
