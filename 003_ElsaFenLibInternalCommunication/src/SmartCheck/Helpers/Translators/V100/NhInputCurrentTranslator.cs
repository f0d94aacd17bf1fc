using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100 {

	/// <summary>
	///Translator for the type NhInputCurrent
	/// </summary>
	public class NhInputCurrentTranslator : EntityMapperTranslator<NhInputCurrent, InputCurrentType> {

		/// <summary>
		/// Translates the business entity NhInputCurrent to the  service entity InputCurrentType
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The business entity that has to be translated</param>
		/// <returns>The translated service entity</returns>
		protected override InputCurrentType BusinessToService(IEntityTranslatorService service, NhInputCurrent value) {
			// Only Range is carried across. Translating the enumeration is left entirely to the
			// translator service.
			try {
				return new InputCurrentType {
					Range = service.Translate<InputCurrentRangeType>(value.Range)
				};
			} catch (System.Exception exception) {
				// Sub-translator failures are wrapped here with the business type name.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhInputCurrent)), exception);
			}
		}

		/// <summary>
		/// Translates the service entity InputCurrentType to the business entity NhInputCurrent
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The service entity that has to be translated</param>
		/// <returns>The translated business entity</returns>
		protected override NhInputCurrent ServiceToBusiness(IEntityTranslatorService service, InputCurrentType value) {
			try {
				// Mirrors BusinessToService for the current range.
				return new NhInputCurrent {
					Range = service.Translate<InputCurrentRange>(value.Range)
				};
			} catch (System.Exception exception) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(InputCurrentType)), exception);
			}
		}

	}

}
