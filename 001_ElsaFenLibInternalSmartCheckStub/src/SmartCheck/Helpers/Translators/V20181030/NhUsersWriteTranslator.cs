/*
 * Translates the users write payload between the business container and the write wire type. It
 * uses the same container as the read translator, but the write type has no action catalog, so
 * only users, user groups and group-to-action maps move. Each collection goes through the
 * translator service as an array. Null lists become null arrays outward and empty lists inward,
 * and failures are wrapped with the source type's name.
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
    public class NhUsersWriteTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersWriteType>
    {
        protected override UsersWriteType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
        {
            try
            {
                // Any actions held in the business container are dropped here, because the write
                // type has no field for them.
                var translatedValue = new UsersWriteType
                {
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
                // This also catches errors from the element translations run inside
                // service.Translate.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUsersReadWriteType)), ex);
            }
        }

        /// <summary>
        /// Missing wire arrays become empty lists, so a null User array yields an empty Users list.
        /// </summary>
        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersWriteType value)
        {
            try
            {
                // Actions is not assigned, so it keeps whatever value NhUsersReadWriteType gives
                // it when constructed.
                var businessNhUsersReadWriteType = new NhUsersReadWriteType
                {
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UsersWriteType)), ex);
            }
        }
    }
}
