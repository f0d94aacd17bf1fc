/*
 * Converts the link between a user group and an action catalog in both directions. On the business
 * side the two ids are nullable Guids; on the service side they are strings. The Active flag is
 * copied as is. No nested translation is involved, so the only failure point is Guid parsing. Any
 * exception is wrapped with the source type in its message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhUserGroupActionCatalogMapTranslator : EntityMapperTranslator<NhUserGroupActionCatalogMap, UserGroupActionCatalogMapType>
    {
        protected override UserGroupActionCatalogMapType BusinessToService(IEntityTranslatorService service, NhUserGroupActionCatalogMap value)
        {
            try
            {
                // The ?. operator turns a missing id into a null string rather than an empty one.
                // The reverse method's null check relies on this to restore null instead of trying
                // to parse the string.
                return new UserGroupActionCatalogMapType
                {
                    ActionCatalog = value.ActionCatalogGuid?.ToString(),
                    UserGroup = value.UserGroupGuid?.ToString(),
                    Active = value.Active
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof (NhUserGroupActionCatalogMap)}", ex);
            }
        }

        /// <summary>
        /// A null ids stays null; a malformed string makes new Guid throw, and the error is
        /// rethrown as CommunicationTranslatorException.
        /// </summary>
        protected override NhUserGroupActionCatalogMap ServiceToBusiness(IEntityTranslatorService service, UserGroupActionCatalogMapType value)
        {
            try
            {
                return new NhUserGroupActionCatalogMap
                {
                    ActionCatalogGuid = value.ActionCatalog != null ? new Guid(value.ActionCatalog) : (Guid?)null,
                    UserGroupGuid = value.UserGroup != null ? new Guid(value.UserGroup) : (Guid?)null,
                    Active = value.Active
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof (UserGroupActionCatalogMapType)}", ex);
            }
        }
    }
}
