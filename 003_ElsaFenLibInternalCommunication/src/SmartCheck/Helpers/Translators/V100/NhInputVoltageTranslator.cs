using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100 {

	/// <summary>
	///Translator for the type NhInputVoltage
	/// </summary>
	public class NhInputVoltageTranslator : EntityMapperTranslator<NhInputVoltage, InputVoltageType> {

		/// <summary>
		/// Translates the business entity NhInputVoltage to the  service entity InputVoltageType
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The business entity that has to be translated</param>
		/// <returns>The translated service entity</returns>
		protected override InputVoltageType BusinessToService(IEntityTranslatorService service, NhInputVoltage value) {
			try {
				// Only Range is carried across. Its translation uses the same
				// InputVoltageRangeType mapping as the ICP range.
				return new InputVoltageType {
					Range = service.Translate<InputVoltageRangeType>(value.Range)
				};
			} catch (System.Exception exception) {
				// Wraps any failure with the business type name.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhInputVoltage)), exception);
			}
		}

		/// <summary>
		/// Translates the service entity InputVoltageType to the business entity NhInputVoltage
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The service entity that has to be translated</param>
		/// <returns>The translated business entity</returns>
		protected override NhInputVoltage ServiceToBusiness(IEntityTranslatorService service, InputVoltageType value) {
			try {
				// Mirrors BusinessToService for the voltage range.
				return new NhInputVoltage {
					Range = service.Translate<InputVoltageRange>(value.Range)
				};
			} catch (System.Exception exception) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(InputVoltageType)), exception);
			}
		}

	}

}
