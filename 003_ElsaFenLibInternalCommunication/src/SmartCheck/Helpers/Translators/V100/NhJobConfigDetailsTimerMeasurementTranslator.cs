using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100 {

	/// <summary>
	///Translator for the type NhJobConfigDetailsTimerMeasurement
	/// </summary>
	public class NhJobConfigDetailsTimerMeasurementTranslator : EntityMapperTranslator<NhJobConfigDetailsTimerMeasurement, JobConfigDetailsXmlTypeTimerMeasurement> {

		/// <summary>
		/// Translates the business entity NhJobConfigDetailsTimerMeasurement to the  service entity JobConfigDetailsXmlTypeTimerMeasurement
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The business entity that has to be translated</param>
		/// <returns>The translated service entity</returns>
		protected override JobConfigDetailsXmlTypeTimerMeasurement BusinessToService(IEntityTranslatorService service, NhJobConfigDetailsTimerMeasurement value) {
			try {
				// Casting Repetition to object makes the null test a reference check that does not
				// depend on any equality operator its type may define. A null Repetition stays
				// null, and StartDate is copied unchanged.
				return new JobConfigDetailsXmlTypeTimerMeasurement {
					Repetition = (object)value.Repetition == null ? null : service.Translate<RepetitionType>(value.Repetition),
					StartDate = value.StartDate
				};
			} catch (System.Exception exception) {
				// Wraps any failure with the business type name.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfigDetailsTimerMeasurement)), exception);
			}
		}

		/// <summary>
		/// Translates the service entity JobConfigDetailsXmlTypeTimerMeasurement to the business entity NhJobConfigDetailsTimerMeasurement
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The service entity that has to be translated</param>
		/// <returns>The translated business entity</returns>
		protected override NhJobConfigDetailsTimerMeasurement ServiceToBusiness(IEntityTranslatorService service, JobConfigDetailsXmlTypeTimerMeasurement value) {
			try {
				// A null Repetition from the service stays null, so a job with no repetition
				// round-trips without one.
				return new NhJobConfigDetailsTimerMeasurement {
					Repetition = value.Repetition == null ? null : service.Translate<NhRepetition>(value.Repetition),
					StartDate = value.StartDate
				};
			} catch (System.Exception exception) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigDetailsXmlTypeTimerMeasurement)), exception);
			}
		}

	}

}
