/*
 * Maps the link between a user group and an action catalog, with its Active flag, between
 * NhUserGroupActionCatalogMap and UserGroupActionCatalogMapType. Both references are optional:
 * nullable Guids on the business side, nullable strings on the service side. A missing reference
 * stays null in either direction, and Active is copied as it is.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhUserGroupActionCatalogMapTranslator : EntityMapperTranslator<NhUserGroupActionCatalogMap, UserGroupActionCatalogMapType>
    {
        protected override UserGroupActionCatalogMapType BusinessToService(IEntityTranslatorService service, NhUserGroupActionCatalogMap value)
        {
            try
            {
                // Through ?., a null Guid produces a null string, so a link without a catalog or
                // group leaves that property null rather than holding a Guid written as text.
                return new UserGroupActionCatalogMapType
                {
                    ActionCatalog = value.ActionCatalogGuid?.ToString(),
                    UserGroup = value.UserGroupGuid?.ToString(),
                    Active = value.Active
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUserGroupActionCatalogMap)), e);
            }
        }

        protected override NhUserGroupActionCatalogMap ServiceToBusiness(IEntityTranslatorService service, UserGroupActionCatalogMapType value)
        {
            try
            {
                // Only null is treated as absent. An empty or malformed string reaches new Guid,
                // which throws, and the catch turns that into CommunicationTranslatorException.
                return new NhUserGroupActionCatalogMap
                {
                    ActionCatalogGuid = value.ActionCatalog != null ? new Guid?(new Guid(value.ActionCatalog)) : null,
                    UserGroupGuid = value.UserGroup != null ? new Guid?(new Guid(value.UserGroup)) : null,
                    Active = value.Active
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserGroupActionCatalogMapType)), e);
            }
        }
    }
}
