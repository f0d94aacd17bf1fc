/*
 * Maps the link between a user group and an action catalog, together with its Active flag, between
 * NhUserGroupActionCatalogMap and UserGroupActionCatalogMapType. Both ids are optional on both
 * sides: nullable Guids on the business side and nullable strings on the service side.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhUserGroupActionCatalogMapTranslator : EntityMapperTranslator<NhUserGroupActionCatalogMap, UserGroupActionCatalogMapType>
    {
        protected override UserGroupActionCatalogMapType BusinessToService(IEntityTranslatorService service, NhUserGroupActionCatalogMap value)
        {
            try
            {
                // A null ActionCatalogGuid or UserGroupGuid goes out as a null string through the
                // null-conditional call. A set id is written in Guid's standard hyphenated form,
                // which ServiceToBusiness parses back to the same value.
                return new UserGroupActionCatalogMapType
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

        protected override NhUserGroupActionCatalogMap ServiceToBusiness(IEntityTranslatorService service, UserGroupActionCatalogMapType value)
        {
            try
            {
                // A null id string in either field stays null. A malformed one throws, and the
                // translation is reported as failed rather than producing a partial map.
                return new NhUserGroupActionCatalogMap()
                {
                    ActionCatalogGuid = value.ActionCatalog != null ? new Guid(value.ActionCatalog) : (Guid?)null,
                    UserGroupGuid = value.UserGroup != null ? new Guid(value.UserGroup) : (Guid?)null,
                    Active = value.Active
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UserGroupActionCatalogMapType)}", e);
            }
        }
    }
}
