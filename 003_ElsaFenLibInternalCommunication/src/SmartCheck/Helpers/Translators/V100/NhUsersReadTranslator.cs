/*
 * Converts a bundle of users, user groups, action catalog entries and group-to-action maps between
 * NhUsersReadWriteType and the SmartCheck V100 read message UsersReadType. Each collection is
 * passed whole to the translator service, which returns the matching array type. On the way out,
 * lists become arrays through ToArray, and on the way in, the translated arrays become lists
 * through ToList. The two directions treat missing collections differently, as noted below. Any
 * exception is wrapped in CommunicationTranslatorException.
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
    /// EntityMapperTranslator für die Übersetzung von "NhUsersReadWriteType" und "UsersReadType", version 1.0.0
    /// <list type="table">
    ///     <listheader>
    ///         <term>Method</term>
    ///         <description>Description</description>
    ///     </listheader>
    ///     <item>
    ///         <term>BusinessToService</term>
    ///         <description>Konvertiert NhUsersReadWriteType Instanz in UsersReadType</description>
    ///     </item>
    ///     <item>
    ///         <term>ServiceToBusiness</term>
    ///         <description>Konvertiert UsersReadType Instanz in NhUsersReadWriteType</description>
    ///     </item>
    /// </list>
    /// </summary>
    public class NhUsersReadTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersReadType>
    {
        /// <summary>
        /// Cast NhUsersReadWriteType to UsersReadType
        /// </summary>
        /// <param name="service">IEntityTranslatorService</param>
        /// <param name="value">NhUsersReadWriteType Data</param>
        /// <returns>UsersReadType, transformiert aus NhUsersReadWriteType</returns>
        protected override UsersReadType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value) {
            // Each list is checked for null on its own. A missing collection yields a null array
            // in the message, while an empty list is still passed to the service for translation.
            try {
                // The four properties are translated independently, but a failure in any one of
                // them aborts the whole result through the catch.
                return new UsersReadType {
                    ActionCatalog = value.Actions != null ? service.Translate<ActionCatalogType[]>(value.Actions.ToArray()) : null,
                    User = value.Users != null ? service.Translate<UserType[]>(value.Users.ToArray()) : null,
                    UserGroup = value.UserGroups != null ? service.Translate<UserGroupType[]>(value.UserGroups.ToArray()) : null,
                    UserGroupActionCatalogMap = value.UserGroupActionMaps != null ? service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()) : null
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUsersReadWriteType)}", ex);
            }
        }

        /// <summary>
        /// Cast UsersReadType to NhUsersReadWriteType
        /// </summary>
        /// <param name="service">IEntityTranslatorService</param>
        /// <param name="value">UsersReadType Data</param>
        /// <returns>NhUsersReadWriteType, transformiert aus UsersReadType</returns>
        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersReadType value) {
            // A null array becomes a new empty list, not null. A round trip therefore turns a null
            // business collection into an empty one: Users null goes out as User null and comes
            // back as an empty Users list.
            try {
                // ToList copies each translated array into a new list, so the business object does
                // not share the array that the service returned. If the service returned null,
                // ToList would throw, and that error is wrapped like any other.
                return new NhUsersReadWriteType {
                    Actions = value.ActionCatalog != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhActionCatalog[]>(value.ActionCatalog).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhActionCatalog>(),
                    Users = value.User != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUser[]>(value.User).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUser>(),
                    UserGroups = value.UserGroup != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUserGroup[]>(value.UserGroup).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUserGroup>(),
                    UserGroupActionMaps = value.UserGroupActionCatalogMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap>()
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UsersReadType)}", ex);
            }
        }
    }
}
