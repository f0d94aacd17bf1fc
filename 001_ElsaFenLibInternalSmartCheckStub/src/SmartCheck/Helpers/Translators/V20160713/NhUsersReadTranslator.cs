/*
 * Translates the aggregate read result, which holds actions, users, user groups and
 * group-to-action maps, between the business read/write type and the V20160713 read type. Each
 * collection is handed to the translation service as an array, so every item goes through its own
 * entity translator, such as NhUserGroupTranslator or NhUserGroupActionCatalogMapTranslator.
 * Business lists become arrays, and the null handling differs by direction. Errors, including
 * those from nested items, are wrapped in a CommunicationTranslatorException that names the outer
 * type.
 */
using System.Linq;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhUsersReadTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhUsersReadWriteType, SmartCheckV20160713.UsersReadType>
    {
        protected override SmartCheckV20160713.UsersReadType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
        {
            try
            {
                // ToArray copies each list so the service receives an array type. A null list is
                // sent as a null array, which lets the serialized output omit it.
                var userReadType = new SmartCheckV20160713.UsersReadType()
                {
                    ActionCatalog = value.Actions != null ? service.Translate<SmartCheckV20160713.ActionCatalogType[]>(value.Actions.ToArray()) : null,
                    User = value.Users != null ? service.Translate<SmartCheckV20160713.UserType[]>(value.Users.ToArray()) : null,
                    UserGroup = value.UserGroups != null ? service.Translate<SmartCheckV20160713.UserGroupType[]>(value.UserGroups.ToArray()) : null,
                    UserGroupActionCatalogMap = value.UserGroupActionMaps != null ? service.Translate<SmartCheckV20160713.UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()) : null,
                };
                return userReadType;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUsersReadWriteType)), exception);
            }
        }

        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20160713.UsersReadType value)
        {
            try
            {
                // A missing array becomes an empty list, not null, so callers can enumerate
                // without null checks. A round trip therefore turns a null Users list into an
                // empty one: Users null gives User null, and User null gives an empty list.
                var xmlTyper = new NhUsersReadWriteType
                {
                    Actions = value.ActionCatalog != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhActionCatalog[]>(value.ActionCatalog).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhActionCatalog>(),
                    Users = value.User!= null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUser[]>(value.User).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUser>(),
                    UserGroups =value.UserGroup != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUserGroup[]>(value.UserGroup).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUserGroup>(),
                    UserGroupActionMaps =value.UserGroupActionCatalogMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap>()
                };
                return xmlTyper;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20160713.UsersReadType)), exception);
            }
        }
    }
}
