/*
 * Converts the write payload for users between business and service form. It covers users, user
 * groups and group-to-catalog maps, but not action catalogs, which only the read payload carries.
 * It shares NhUsersReadWriteType with the read translator and follows the same null rules: a null
 * list goes out as null, and a null array comes back as an empty list.
 */
#pragma warning disable
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
	using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
	using CommBEnt = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
	using NhBEnt = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
	using NhPieceBEnt = ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

	public class NhUsersWriteTranslator : EntityMapperTranslator<NhPieceBEnt.NhUsersReadWriteType, CommBEnt.UsersWriteType> {
		protected override CommBEnt.UsersWriteType BusinessToService(IEntityTranslatorService service, NhPieceBEnt.NhUsersReadWriteType value) {
			try {
				// Actions on the business object is not read here, so catalogs set on a write
				// payload are dropped before sending.
				return new CommBEnt.UsersWriteType {
					User = value.Users==null ? null : service.Translate<CommBEnt.UserType[]>(value.Users.ToArray()),
					UserGroup = value.UserGroups==null? null : service.Translate<CommBEnt.UserGroupType[]>(value.UserGroups.ToArray()),
					UserGroupActionCatalogMap = value.UserGroupActionMaps==null ? null : service.Translate<CommBEnt.UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()),
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhPieceBEnt.NhUsersReadWriteType)), ex);
			}
		}
		protected override NhPieceBEnt.NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, CommBEnt.UsersWriteType value) {
			try {
				// Actions is not assigned, so a payload read back from a write type keeps whatever
				// the type itself initialises it to.
				return new NhPieceBEnt.NhUsersReadWriteType {
					Users = value.User==null ? new List<NhBEnt.NhUser>() : service.Translate<NhBEnt.NhUser[]>(value.User).ToList(),
					UserGroups = value.UserGroup==null ? new List<NhBEnt.NhUserGroup>(): service.Translate<NhBEnt.NhUserGroup[]>(value.UserGroup).ToList(),
					UserGroupActionMaps = value.UserGroupActionCatalogMap==null ? new List<NhBEnt.NhUserGroupActionCatalogMap>() : service.Translate<NhBEnt.NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList(),
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommBEnt.UsersWriteType)), ex);
			}
		}
	}
}
#pragma warning restore
