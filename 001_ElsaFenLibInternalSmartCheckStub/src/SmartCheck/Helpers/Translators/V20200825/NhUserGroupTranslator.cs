/*
 * Converts a user group between business and service form. GroupName maps to Name, Guid user ids
 * map to strings, and nullable dates map to a value with a Specified flag. It carries no nested
 * objects, so neither direction calls back into the translator service.
 */
#pragma warning disable
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
	using System;
	using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
	using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
	using CommBEnt = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
	using NhBEnt = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

	public class NhUserGroupTranslator : EntityMapperTranslator<NhBEnt.NhUserGroup, CommBEnt.UserGroupType> {
		protected override CommBEnt.UserGroupType BusinessToService(IEntityTranslatorService service, NhBEnt.NhUserGroup value) {
			try {
				// Example: a group with CreateDate set and ChangeDate null yields
				// CreateDateSpecified true and ChangeDateSpecified false, with ChangeDate left at
				// DateTime.MinValue.
				return new CommBEnt.UserGroupType {
					ChangeDate = value.ChangeDate==null ? default(System.DateTime) : (System.DateTime)value.ChangeDate,
					ChangeDateSpecified = value.ChangeDate!=null,
					ChangeUser = value.ChangeUser==null ? null : value.ChangeUser.ToString(),
					CreateDate = value.CreateDate==null ? default(System.DateTime) : (System.DateTime)value.CreateDate,
					CreateDateSpecified = value.CreateDate!=null,
					CreateUser = value.CreateUser==null ? null : value.CreateUser.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					Name = value.GroupName,
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBEnt.NhUserGroup)), ex);
			}
		}
		protected override NhBEnt.NhUserGroup ServiceToBusiness(IEntityTranslatorService service, CommBEnt.UserGroupType value) {
			try {
				// CurrentUuid is parsed without a null check, so a group missing it fails
				// translation; the optional user ids become null when absent.
				return new NhBEnt.NhUserGroup {
					ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
					ChangeUser = value.ChangeUser==null ? null : (Guid?)new Guid(value.ChangeUser),
					CreateUser = value.CreateUser==null ? null : (Guid?)new Guid(value.CreateUser),
					CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
					CurrentUuid = new Guid(value.CurrentUuid),
					GroupName = value.Name,
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommBEnt.UserGroupType)), ex);
			}
		}
	}
}
#pragma warning restore
