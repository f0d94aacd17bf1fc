/*
 * Converts unit type details between the business entity and the XML service type in both
 * directions. The Integration and Locale arrays are handed to the translator service, and the SI
 * unit id travels as a string. Any exception in either direction is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as the inner
 * exception.
 */
#pragma warning disable
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
	using System;
	using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
	using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
	using CommBEnt = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
	using NhBEnt = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

	public class NhUnitTypeDetailsTranslator : EntityMapperTranslator<NhBEnt.Details.Unit.NhUnitTypeDetails, CommBEnt.UnitTypeDetailsXmlType> {
		protected override CommBEnt.UnitTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhBEnt.Details.Unit.NhUnitTypeDetails value) {
			try {
				return new CommBEnt.UnitTypeDetailsXmlType {
					Integration = service.Translate<CommBEnt.UnitIntegrationType[]>(value.Integration),
					Locale = service.Translate<CommBEnt.UnitLocaleType[]>(value.Locale),
					SIUnit = value.SiUnit.ToString(),
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBEnt.Details.Unit.NhUnitTypeDetails)), ex);
			}
		}
		protected override NhBEnt.Details.Unit.NhUnitTypeDetails ServiceToBusiness(IEntityTranslatorService service, CommBEnt.UnitTypeDetailsXmlType value) {
			try {
				// new Guid needs SIUnit to hold a Guid string; a null or malformed value throws
				// and ends up in the catch below, so one bad SI unit fails the whole details
				// object.
				return new NhBEnt.Details.Unit.NhUnitTypeDetails {
					Integration = service.Translate<NhBEnt.Details.Unit.NhUnitIntegration[]>(value.Integration),
					Locale = service.Translate<NhBEnt.Details.Unit.NhUnitLocale[]>(value.Locale),
					SiUnit = new Guid(value.SIUnit),
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommBEnt.UnitTypeDetailsXmlType)), ex);
			}
		}
	}
}
#pragma warning restore
