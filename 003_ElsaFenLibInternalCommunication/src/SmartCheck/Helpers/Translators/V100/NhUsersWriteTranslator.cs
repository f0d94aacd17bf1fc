/*
 * Converts NhUsersReadWriteType to and from the SmartCheck V100 write message UsersWriteType,
 * covering users, user groups and group-to-action maps. It follows the read translator but leaves
 * out the action catalog, which is neither sent nor assigned when reading back. Each collection is
 * translated as a whole array by the translator service. Any exception is wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// EntityMapperTranslator für die Übersetzung von "NhUsersReadWriteType" und "UsersWriteType", version 1.0.0
    /// <list type="table">
    ///     <listheader>
    ///         <term>Method</term>
    ///         <description>Description</description>
    ///     </listheader>
    ///     <item>
    ///         <term>BusinessToService</term>
    ///         <description>Konvertiert NhUsersReadWriteType Instanz in UsersWriteType</description>
    ///     </item>
    ///     <item>
    ///         <term>ServiceToBusiness</term>
    ///         <description>Konvertiert UsersWriteType Instanz in NhUsersReadWriteType</description>
    ///     </item>
    /// </list>
    /// </summary>
    public class NhUsersWriteTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersWriteType>
    {
        /// <summary>
        /// Cast NhUsersReadWriteType to UsersWriteType
        /// </summary>
        /// <param name="service">IEntityTranslatorService</param>
        /// <param name="value">NhUsersReadWriteType Data</param>
        /// <returns>UsersWriteType, transformiert aus NhUsersReadWriteType</returns>
        protected override UsersWriteType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value) {
            // Any Actions on the business object are dropped here, because UsersWriteType has no
            // field for them.
            try {
                // A null list gives a null array, so the message leaves that collection out; a
                // non-null list, even an empty one, goes through the service.
                return new UsersWriteType {
                    User = value.Users != null ? service.Translate<UserType[]>(value.Users.ToArray()) : null,
                    UserGroup = value.UserGroups != null ? service.Translate<UserGroupType[]>(value.UserGroups.ToArray()) : null,
                    UserGroupActionCatalogMap = value.UserGroupActionMaps != null ? service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()) : null
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UsersWriteType)}", ex);
            }
        }

        /// <summary>
        /// Cast UsersWriteType to NhUsersReadWriteType
        /// </summary>
        /// <param name="service">IEntityTranslatorService</param>
        /// <param name="value">UsersWriteType Data</param>
        /// <returns>NhUsersReadWriteType, transformiert aus UsersWriteType</returns>
        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersWriteType value) {
            // Actions is not assigned here, so it keeps whatever value a new NhUsersReadWriteType
            // starts with. The three collections that are mapped always come out non-null, because
            // a missing array becomes an empty list.
            try {
                // For example, a message with User set and UserGroup null yields translated Users
                // and an empty UserGroups list.
                return new NhUsersReadWriteType {
                    Users = value.User != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUser[]>(value.User).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUser>(),
                    UserGroups = value.UserGroup != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUserGroup[]>(value.UserGroup).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUserGroup>(),
                    UserGroupActionMaps = value.UserGroupActionCatalogMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap>()
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UsersWriteType)}", ex);
            }
        }
    }
}
