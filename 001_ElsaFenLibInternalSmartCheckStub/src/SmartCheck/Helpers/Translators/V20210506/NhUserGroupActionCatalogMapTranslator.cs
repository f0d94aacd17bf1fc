/*
 * Maps the link between a user group and an action catalog, together with the active flag. Both
 * ends are optional Guids on the business side and strings on the service side. Neither direction
 * uses the translator service, so no nested translation takes place.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhUserGroupActionCatalogMapTranslator : EntityMapperTranslator<NhUserGroupActionCatalogMap, UserGroupActionCatalogMapType>
    {
        protected override UserGroupActionCatalogMapType BusinessToService(IEntityTranslatorService service,
            NhUserGroupActionCatalogMap value)
        {
            try
            {
                // A null Guid stays null through ?.ToString() rather than becoming an empty
                // string, so the receiver can tell an unset link end apart.
                return new UserGroupActionCatalogMapType()
                {
                    ActionCatalog = value.ActionCatalogGuid?.ToString(),
                    UserGroup = value.UserGroupGuid?.ToString(),
                    Active = value.Active
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUserGroupActionCatalogMap)}", e);
            }
        }

        protected override NhUserGroupActionCatalogMap ServiceToBusiness(IEntityTranslatorService service,
            UserGroupActionCatalogMapType value)
        {
            try
            {
                // Null strings map back to null Guids. A present but malformed string makes the
                // Guid constructor throw, and that exception is rewrapped as
                // CommunicationTranslatorException.
                return new NhUserGroupActionCatalogMap()
                {
                    ActionCatalogGuid = value.ActionCatalog != null ? new Guid(value.ActionCatalog) : (Guid?)null,
                    UserGroupGuid = value.UserGroup != null ? new Guid(value.UserGroup) : (Guid?)null,
                    Active = value.Active
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(UserGroupActionCatalogMapType)}",
                    e);
            }
        }
    }
}
