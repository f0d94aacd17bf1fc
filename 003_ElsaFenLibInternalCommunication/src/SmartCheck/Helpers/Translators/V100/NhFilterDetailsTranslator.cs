using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100 {

	/// <summary>
	///Translator for the type NhFilterDetails
	/// </summary>
	public class NhFilterDetailsTranslator : EntityMapperTranslator<NhFilterDetails, FilterDetailsXmlType> {

		/// <summary>
		/// Translates the business entity NhFilterDetails to the  service entity FilterDetailsXmlType
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The business entity that has to be translated</param>
		/// <returns>The translated service entity</returns>
		protected override FilterDetailsXmlType BusinessToService(IEntityTranslatorService service, NhFilterDetails value) {
			// Any failure while building the service entity, including one thrown by a sub-entity
			// translator, is rethrown as a CommunicationTranslatorException with the original kept
			// as the inner exception.
			try {
				// A null Stage stays null rather than being passed to the translator service, so
				// an absent stage list round-trips as absent. Specification has no such guard and
				// is always handed to the service.
				return new FilterDetailsXmlType {
					CreateComment = value.CreateComment,
					Specification = service.Translate<SpecificationType>(value.Specification),
					Stage = value.Stage == null ? null : service.Translate<StageType[]>(value.Stage)
				};
			} catch (System.Exception exception) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhFilterDetails)), exception);
			}
		}

		/// <summary>
		/// Translates the service entity FilterDetailsXmlType to the business entity NhFilterDetails
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The service entity that has to be translated</param>
		/// <returns>The translated business entity</returns>
		protected override NhFilterDetails ServiceToBusiness(IEntityTranslatorService service, FilterDetailsXmlType value) {
			// Mirrors BusinessToService. A null Stage array stays null, and Specification is
			// always translated.
			try {
				return new NhFilterDetails {
					CreateComment = value.CreateComment,
					Specification = service.Translate<NhSpecification>(value.Specification),
					Stage = value.Stage == null ? null : service.Translate<NhStage[]>(value.Stage)
				};
			} catch (System.Exception exception) {
				// The message names the service type being read, so a failure can be told apart
				// from one in the opposite direction.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(FilterDetailsXmlType)), exception);
			}
		}

	}

}
