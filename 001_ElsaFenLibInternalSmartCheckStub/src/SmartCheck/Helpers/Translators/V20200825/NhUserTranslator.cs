/*
 * Translates a user account between the business entity and the service type. UserName is renamed
 * to UserId, UserPassword to Password, and the group membership is passed as a Guid string. Audit
 * dates and user ids follow the same nullable-to-Specified and Guid-to-string pattern as the group
 * and unit type translators.
 */
#pragma warning disable
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
	using System;
	using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
	using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
	using CommBEnt = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
	using NhBEnt = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

	public class NhUserTranslator : EntityMapperTranslator<NhBEnt.NhUser,CommBEnt.UserType> {
		protected override CommBEnt.UserType BusinessToService(IEntityTranslatorService service, NhBEnt.NhUser value) {
			try {
				// The password string is passed across unchanged in both directions, and the
				// outgoing side does not send IsDeviceUser.
				return new CommBEnt.UserType {
					ChangeDate = value.ChangeDate==null ? default(System.DateTime) : (System.DateTime)value.ChangeDate,
					ChangeDateSpecified = value.ChangeDate!=null,
					ChangeUser = value.ChangeUser==null ? null : value.ChangeUser.ToString(),
					CreateDate = value.CreateDate==null ? default(System.DateTime) : (System.DateTime)value.CreateDate,
					CreateDateSpecified = value.CreateDate!=null,
					CurrentUuid = value.CurrentUuid.ToString(),
					CreateUser = value.CreateUser==null ? null : value.CreateUser.ToString(),
					Password = value.UserPassword,
					UserGroup = value.UserGroup.ToString(),
					UserId = value.UserName,
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBEnt.NhUser)), ex);
			}
		}
		protected override NhBEnt.NhUser ServiceToBusiness(IEntityTranslatorService service, CommBEnt.UserType value) {
			try {
				// Every user built from service data is marked IsDeviceUser true regardless of
				// input. CurrentUuid and UserGroup must both be valid Guid strings, or the whole
				// user fails translation.
				return new NhBEnt.NhUser {
					ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
					ChangeUser = value.ChangeUser==null ? null : (Guid?)new Guid(value.ChangeUser),
					CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
					CreateUser = value.CreateUser==null ? null : (Guid?)new Guid(value.CreateUser),
					CurrentUuid = new Guid(value.CurrentUuid),
					UserGroup = new Guid(value.UserGroup),
					IsDeviceUser = (bool?)true,
					UserName = value.UserId,
					UserPassword = value.Password,
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommBEnt.UserType)), ex);
			}
		}
	}
}
#pragma warning restore
