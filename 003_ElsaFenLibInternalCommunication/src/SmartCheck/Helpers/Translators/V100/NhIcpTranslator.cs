using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100 {

	/// <summary>
	///Translator for the type NhIcp
	/// </summary>
	public class NhIcpTranslator : EntityMapperTranslator<NhIcp, IcpType> {

		/// <summary>
		/// Translates the business entity NhIcp to the  service entity IcpType
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The business entity that has to be translated</param>
		/// <returns>The translated service entity</returns>
		protected override IcpType BusinessToService(IEntityTranslatorService service, NhIcp value) {
			// Both bias values go through System.Convert.ToSingle because the service fields are
			// single precision. A value beyond the float range becomes infinity, and extra
			// precision is rounded away.
			try {
				// Range and supply current are delegated to the translator service, so that
				// service must know both the InputVoltageRange and the SupplyCurrent mappings.
				return new IcpType {
					maxBias = System.Convert.ToSingle(value.MaxBias),
					minBias = System.Convert.ToSingle(value.MinBias),
					Range = service.Translate<InputVoltageRangeType>(value.Range),
					supplyCurrent = service.Translate<SupplyCurrentType>(value.SupplyCurrent)
				};
			} catch (System.Exception exception) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhIcp)), exception);
			}
		}

		/// <summary>
		/// Translates the service entity IcpType to the business entity NhIcp
		/// </summary>
		/// <param name="service">Service to call the translator for translation of sub-entities</param>
		/// <param name="value">The service entity that has to be translated</param>
		/// <returns>The translated business entity</returns>
		protected override NhIcp ServiceToBusiness(IEntityTranslatorService service, IcpType value) {
			// The float bias values are assigned directly to the business properties. Converting a
			// value out and back can differ from the original, e.g. 0.1 does not return exactly as
			// 0.1.
			try {
				return new NhIcp {
					MaxBias = value.maxBias,
					MinBias = value.minBias,
					Range = service.Translate<InputVoltageRange>(value.Range),
					SupplyCurrent = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.SupplyCurrent>(value.supplyCurrent)
				};
			} catch (System.Exception exception) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(IcpType)), exception);
			}
		}

	}

}
