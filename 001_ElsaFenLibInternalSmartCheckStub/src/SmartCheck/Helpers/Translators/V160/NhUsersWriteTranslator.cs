/*
 * Converts between NhUsersReadWriteType, which holds three lists (user-group action maps, user
 * groups and users), and UsersWriteType, which holds the same three sets as arrays. Each
 * collection is handed whole to the translator service with an array target type, so element
 * mapping happens outside this class. The two directions treat absent collections differently:
 * null lists stay null toward the service, but null arrays become empty lists toward the business
 * side. Any failure is wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///Translator to translate from new entity to service entity and vice versa
    /// </summary>
    public class NhUsersWriteTranslator : EntityMapperTranslator<NhUsersReadWriteType, UsersWriteType>
    {
        /// <summary>
        ///Translate from new business entity to binding entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">New business entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>Binding entity</returns>
        protected override UsersWriteType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
        {
            // A failure in any of the three nested service translations is caught here, so an
            // error from an element translator comes out wrapped a second time.
            try
            {
                // Each list is copied into an array with ToArray because the service is asked for
                // an array target type. A null list skips the service call and leaves that
                // property null, so the service type carries no entry for it.
                return new UsersWriteType
                {
                    UserGroupActionCatalogMap = value.UserGroupActionMaps == null ? null : service.Translate<UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()),
                    UserGroup = value.UserGroups == null ? null : service.Translate<UserGroupType[]>(value.UserGroups.ToArray()),
                    User = value.Users == null ? null : service.Translate<UserType[]>(value.Users.ToArray())
                };
            }
            catch (Exception ex)
            {
                // The inner exception keeps the nested cause; the message names
                // NhUsersReadWriteType.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhUsersReadWriteType)), ex);
            }
        }

        /// <summary>
        ///Translate from binding entity to new business entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">Binding entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>New business entity</returns>
        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, UsersWriteType value)
        {
            // As in the other direction, all three nested translations share this one try.
            try
            {
                // A null array becomes a new empty List rather than null, so the business type
                // returned from here always holds three non-null lists. A non-null array is
                // translated to a business-entity array and then wrapped with ToList; for example,
                // User null gives Users as an empty list, not null.
                return new NhUsersReadWriteType
                {
                    UserGroupActionMaps = value.UserGroupActionCatalogMap == null ? new System.Collections.Generic.List<LibInternal.NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap>() : service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList(),
                    UserGroups = value.UserGroup == null ? new System.Collections.Generic.List<LibInternal.NhBusinessEntities.BusinessEntities.NhUserGroup>() : service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.NhUserGroup[]>(value.UserGroup).ToList(),
                    Users = value.User == null ? new System.Collections.Generic.List<LibInternal.NhBusinessEntities.BusinessEntities.NhUser>() : service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.NhUser[]>(value.User).ToList()
                };
            }
            catch (Exception ex)
            {
                // Same wrapping as above, with UsersWriteType named in the message.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(UsersWriteType)), ex);
            }
        }
    }
}
