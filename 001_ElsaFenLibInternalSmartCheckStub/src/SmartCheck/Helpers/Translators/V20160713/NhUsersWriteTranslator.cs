/*
 * Translates the aggregate write payload of users, user groups and group-to-action maps between
 * the business read/write type and the V20160713 write type. It shares the read translator's
 * business type but does not carry actions. The Actions list is neither sent nor set when data is
 * read back. Each collection goes through the translation service as an array, so every item is
 * converted by its own entity translator. Errors are wrapped in a CommunicationTranslatorException
 * that names the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class
        NhUsersWriteTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhUsersReadWriteType, SmartCheckV20160713.UsersWriteType>
    {
        protected override SmartCheckV20160713.UsersWriteType BusinessToService(IEntityTranslatorService service, NhUsersReadWriteType value)
        {
            try
            {
                // Only three collections are copied, so any Actions on the business object are
                // dropped from the write message. A null list becomes a null array.
                var usersWriteType = new SmartCheckV20160713.UsersWriteType()
                {
                    User = value.Users != null ? service.Translate<SmartCheckV20160713.UserType[]>(value.Users.ToArray()) : null,
                    UserGroup = value.UserGroups != null ? service.Translate<SmartCheckV20160713.UserGroupType[]>(value.UserGroups.ToArray()) : null,
                    UserGroupActionCatalogMap = value.UserGroupActionMaps != null ? service.Translate<SmartCheckV20160713.UserGroupActionCatalogMapType[]>(value.UserGroupActionMaps.ToArray()) : null,
                };
                return usersWriteType;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUsersReadWriteType)), exception);
            }
        }

        protected override NhUsersReadWriteType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20160713.UsersWriteType value)
        {
            try
            {
                // A null array becomes an empty list, for example a message with no UserGroup
                // element yields an empty UserGroups list. Actions is not assigned, so it keeps
                // whatever the business type initializes it to.
                var xmlTyper = new NhUsersReadWriteType
                {
                    Users = value.User != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUser[]>(value.User).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUser>(),
                    UserGroups = value.UserGroup != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUserGroup[]>(value.UserGroup).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUserGroup>(),
                    UserGroupActionMaps = value.UserGroupActionCatalogMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap[]>(value.UserGroupActionCatalogMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap>()
                };
                return xmlTyper;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20160713.UsersWriteType)), exception);
            }
        }
    }
}
