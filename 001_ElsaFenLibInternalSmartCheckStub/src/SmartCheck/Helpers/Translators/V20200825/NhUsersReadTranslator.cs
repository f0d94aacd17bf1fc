/*
 * Builds the read payload for users, which bundles action catalogs, users, user groups and
 * group-to-catalog maps. Each collection is converted between a business List and a service array
 * through one translator service call. Outgoing, a null list stays null; incoming, a null array
 * becomes an empty list, so business code reading the result never sees a null collection.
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

	public class NhUsersReadTranslator : EntityMapperTranslator<NhPieceBEnt.NhUsersReadWriteType, CommBEnt.UsersReadType> {
		protected override CommBEnt.UsersReadType BusinessToService(IEntityTranslatorService service, NhPieceBEnt.NhUsersReadWriteType value) {
			try {
				// ToArray runs only after the null check, because calling it on a null list would
				// throw. The four collections are translated one after another, so one bad element
				// fails the whole payload through the catch.
				return new CommBEnt.UsersReadType {
					ActionCatalog = value.Actions==null ? null : service.Translate<CommBEnt.ActionCatalogType[]>(value.Actions.ToArray()),
					User = value.Users==null ? null : service.Translate<CommBEnt.UserType[]>(value.Users.ToArray()),
					UserGroup = value.UserGroups==null ? null : service.Translate<CommBEnt.UserGroupType[]>(value.UserGroups.ToArray()),
					UserGroupActionCatalogMap = value.UserGroupActionMaps==null ? null : service.Translate<CommBEnt.UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()),
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhPieceBEnt.NhUsersReadWriteType)), ex);
			}
		}
		protected override NhPieceBEnt.NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, CommBEnt.UsersReadType value) {
			try {
				// Example: a response carrying two users and a null UserGroup array yields Users
				// with two entries and UserGroups as an empty List rather than null.
				return new NhPieceBEnt.NhUsersReadWriteType {
					Actions = value.ActionCatalog==null ? new List<NhBEnt.NhActionCatalog>() : service.Translate<NhBEnt.NhActionCatalog[]>(value.ActionCatalog).ToList(),
					Users = value.User==null ? new List<NhBEnt.NhUser>() : service.Translate<NhBEnt.NhUser[]>(value.User).ToList(),
					UserGroups = value.UserGroup==null ? new List<NhBEnt.NhUserGroup>() : service.Translate<NhBEnt.NhUserGroup[]>(value.UserGroup).ToList(),
					UserGroupActionMaps = value.UserGroupActionCatalogMap==null ? new List<NhBEnt.NhUserGroupActionCatalogMap>() : service.Translate<NhBEnt.NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList(),
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommBEnt.UsersReadType)), ex);
			}
		}
	}
}
#pragma warning restore
