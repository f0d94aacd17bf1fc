/*
 * Translates the users read payload between the business container and the wire type. The payload
 * holds four collections: action catalog, users, user groups and group-to-action maps. Each
 * collection is passed as an array to the translator service, which produces the array of the
 * other side. The two directions treat missing collections differently: the outgoing side keeps
 * null, the incoming side replaces it with an empty list.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhUsersReadTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersReadType>
    {
        protected override UsersReadType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
        {
            try
            {
                // ToArray copies each business list into the array form the wire type uses. A null
                // list becomes a null array rather than an empty one, so the wire object marks
                // that collection as absent.
                var translatedValue = new UsersReadType
                {
                    ActionCatalog = value.Actions != null ? service.Translate<ActionCatalogType[]>(value.Actions.ToArray()) : null,
                    User = value.Users != null ? service.Translate<UserType[]>(value.Users.ToArray()) : null,
                    UserGroup = value.UserGroups != null ? service.Translate<UserGroupType[]>(value.UserGroups.ToArray()) : null,
                    UserGroupActionCatalogMap =
                        value.UserGroupActionMaps != null
                            ? service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray())
                            : null
                };

                return translatedValue;
            }
            catch (Exception ex)
            {
                // Errors thrown by element translations inside service.Translate are also caught
                // here. The outer exception names the container type, and the inner chain still
                // holds the element's own error.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUsersReadWriteType)), ex);
            }
            
        }

        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersReadType value)
        {
            try
            {
                // On the way in, a null array becomes a new empty list, so callers of the business
                // container never see null collections. A round trip of a null Users list
                // therefore returns an empty list, not null.
                var businessNhUsersReadWriteType = new NhUsersReadWriteType
                {
                    Actions =
                        value.ActionCatalog != null
                            ? service.Translate<NhActionCatalog[]>(value.ActionCatalog).ToList()
                            : new System.Collections.Generic.List<NhActionCatalog>(),
                    Users =
                        value.User != null
                            ? service.Translate<NhUser[]>(value.User).ToList() : new System.Collections.Generic.List<NhUser>(),
                    UserGroups =
                        value.UserGroup != null ? service.Translate<NhUserGroup[]>(value.UserGroup).ToList() : new System.Collections.Generic.List<NhUserGroup>(),
                    UserGroupActionMaps =
                        value.UserGroupActionCatalogMap != null
                            ? service.Translate<NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new System.Collections.Generic.List<NhUserGroupActionCatalogMap>()
                };

                return businessNhUsersReadWriteType;
            }
            catch (Exception ex)
            {
                // The wrapped message names the wire type, so it shows the direction that failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UsersReadType)), ex);
            }
        }
    }
}
