/*
 * Translates the user-administration write bundle: users, user groups and group-to-action-catalog
 * maps. Each list is passed to the translator service in one call as a whole array, not element by
 * element. Outbound, a null list stays null. Inbound, a null array becomes an empty list, so the
 * three business lists are non-null whenever ServiceToBusiness returns.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System.Linq;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
	public class NhUsersWriteTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersWriteType>
	{
		protected override UsersWriteType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
		{
            try
            {
                return new UsersWriteType
                {
                    User = value.Users != null ? service.Translate<UserType[]>(value.Users.ToArray()) : null,
                    UserGroup = value.UserGroups != null ? service.Translate<UserGroupType[]>(value.UserGroups.ToArray()) : null,
                    UserGroupActionCatalogMap = value.UserGroupActionMaps != null ? service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()) : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUsersReadWriteType)), ex);
            }
        }


		protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersWriteType value)
		{
            try
            {
                return new NhUsersReadWriteType
                {
                    Users = value.User != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUser[]>(value.User).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUser>(),
                    UserGroups = value.UserGroup != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUserGroup[]>(value.UserGroup).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUserGroup>(),
                    UserGroupActionMaps = value.UserGroupActionCatalogMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap>()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UsersWriteType)), ex);
            }
        }
	}
}
