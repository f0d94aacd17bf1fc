using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100 {

	/// <summary>
	///Translator for the type NhCharacValueCalculationIso10816
	/// </summary>
	public class NhCharacValueCalculationIso10816Translator : EntityMapperTranslator<NhCharacValueCalculationIso10816, ISO10816Type> {

		/// <summary>
		/// Translates the business entity NhCharacValueCalculationIso10816 to the  service entity ISO10816Type
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The business entity that has to be translated</param>
		/// <returns>The translated service entity</returns>
		protected override ISO10816Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationIso10816 value) {
			try {
				// The machine class is translated through the service, and Speed is copied
				// unchanged. Both directions use the same pair of fields, so the round trip keeps
				// the value.
				return new ISO10816Type {
					ISO10816MachineClass = service.Translate<ISO10816MachineClassType>(value.Iso10816MachineClass),
					Speed = value.Speed
				};
			} catch (System.Exception exception) {
				// Wraps any failure, including an unmapped machine class, with the business type
				// name.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationIso10816)), exception);
			}
		}

		/// <summary>
		/// Translates the service entity ISO10816Type to the business entity NhCharacValueCalculationIso10816
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The service entity that has to be translated</param>
		/// <returns>The translated business entity</returns>
		protected override NhCharacValueCalculationIso10816 ServiceToBusiness(IEntityTranslatorService service, ISO10816Type value) {
			try {
				// Mirrors BusinessToService. An unknown service machine class fails inside the
				// translator service and is wrapped below.
				return new NhCharacValueCalculationIso10816 {
					Iso10816MachineClass = service.Translate<Iso10816MachineClass>(value.ISO10816MachineClass),
					Speed = value.Speed
				};
			} catch (System.Exception exception) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ISO10816Type)), exception);
			}
		}

	}

}
