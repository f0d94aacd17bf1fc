using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100 {

	/// <summary>
	///Translator for the type NhInputConfigDetails
	/// </summary>
	public class NhInputConfigDetailsTranslator : EntityMapperTranslator<NhInputConfigDetails, InputConfigDetailsXmlType> {

		/// <summary>
		/// Translates the business entity NhInputConfigDetails to the  service entity InputConfigDetailsXmlType
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The business entity that has to be translated</param>
		/// <returns>The translated service entity</returns>
		protected override InputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhInputConfigDetails value) {
			try {
				// Only digital and analog input configs are supported. Any other Item, including
				// null, throws, and the catch wraps the exception again.
				if (value.Item is NhDigitalInputConfig) {
					return new InputConfigDetailsXmlType {
						Item = service.Translate<DigitalInputConfigType>(value.Item)
					};
				} else if (value.Item is NhAnalogInputConfig) {
					return new InputConfigDetailsXmlType {
						Item = service.Translate<AnalogInputConfigType>(value.Item)
					};
				} else {
					throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhInputConfigDetails)));
				}
			} catch (System.Exception exception) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhInputConfigDetails)), exception);
			}
		}

		/// <summary>
		/// Translates the service entity InputConfigDetailsXmlType to the business entity NhInputConfigDetails
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The service entity that has to be translated</param>
		/// <returns>The translated business entity</returns>
		protected override NhInputConfigDetails ServiceToBusiness(IEntityTranslatorService service, InputConfigDetailsXmlType value) {
			try {
				// Mirrors BusinessToService. The service Item type decides which business config
				// is created.
				if (value.Item is DigitalInputConfigType) {
					return new NhInputConfigDetails {
						Item = service.Translate<NhDigitalInputConfig>(value.Item)
					};
				} else if (value.Item is AnalogInputConfigType) {
					return new NhInputConfigDetails {
						Item = service.Translate<NhAnalogInputConfig>(value.Item)
					};
				} else {
					// A null or unknown service Item reaches this branch.
					throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(InputConfigDetailsXmlType)));
				}
			} catch (System.Exception exception) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(InputConfigDetailsXmlType)), exception);
			}
		}

	}

}
