/*
 * Maps a unit type record between its business entity and the service type. Nullable dates become
 * a value plus a Specified flag, nullable user ids become optional strings, and the nested details
 * go back through the translator service. Reading back reverses each step, so an absent date or
 * user survives a round trip as null rather than as a default value.
 */
#pragma warning disable
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
	using System;
	using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
	using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
	using CommBEnt = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
	using NhBEnt = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

	public class NhUnitTypeTranslator : EntityMapperTranslator<NhBEnt.NhUnitType, CommBEnt.UnitTypeType> {
		protected override CommBEnt.UnitTypeType BusinessToService(IEntityTranslatorService service, NhBEnt.NhUnitType value) {
			try {
				// A null ChangeDate goes out as default(DateTime) with ChangeDateSpecified false;
				// the flag, not the date, tells the reverse side that no date was set.
				return new CommBEnt.UnitTypeType {
					Active = value.Active,
					ChangeDate = value.ChangeDate==null ? default(System.DateTime) : (System.DateTime)value.ChangeDate,
					ChangeDateSpecified = value.ChangeDate!=null,
					ChangeUser = value.ChangeUser==null ? null : value.ChangeUser.ToString(),
					CreateDate = value.CreateDate==null ? default(System.DateTime) : (System.DateTime)value.CreateDate,
					CreateDateSpecified = value.CreateDate!=null,
					CreateUser = value.CreateUser==null ? null : value.CreateUser.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					Name = value.Name,
					ReadOnly = value.ReadOnly,
					UnitTypeDetails = service.Translate<CommBEnt.UnitTypeDetailsXmlType>(value.UnitTypeDetailsObject),
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBEnt.NhUnitType)), ex);
			}
		}
		protected override NhBEnt.NhUnitType ServiceToBusiness(IEntityTranslatorService service, CommBEnt.UnitTypeType value) {
			try {
				// CurrentUuid has no null check, so it must arrive as a Guid string; the audit
				// user ids are parsed only when present.
				return new NhBEnt.NhUnitType {
					Active = value.Active,
					ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
					ChangeUser = value.ChangeUser==null ? null : (Guid?)new Guid(value.ChangeUser),
					CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
					CreateUser = value.CreateUser==null ? null : (Guid?)new Guid(value.CreateUser),
					CurrentUuid = new Guid(value.CurrentUuid),
					ReadOnly = value.ReadOnly,
					Name = value.Name,
					UnitTypeDetailsObject = service.Translate<NhBEnt.Details.Unit.NhUnitTypeDetails>(value.UnitTypeDetails),
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommBEnt.UnitTypeType)), ex);
			}
		}
	}
}
#pragma warning restore
