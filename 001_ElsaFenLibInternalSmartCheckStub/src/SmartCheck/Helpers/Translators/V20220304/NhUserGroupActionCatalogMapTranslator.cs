/*
 * Maps a link between a user group and an action catalog, made of two optional Guids plus an
 * Active flag, to and from its service type. Guids go out as strings and come back parsed, and
 * null stays null on both sides.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhUserGroupActionCatalogMapTranslator : EntityMapperTranslator<NhUserGroupActionCatalogMap, SmartCheckV20220304.UserGroupActionCatalogMapType>
    {
        protected override SmartCheckV20220304.UserGroupActionCatalogMapType BusinessToService(IEntityTranslatorService service, NhUserGroupActionCatalogMap value)
        {
            try
            {
                return new SmartCheckV20220304.UserGroupActionCatalogMapType
                {
                    ActionCatalog = value.ActionCatalogGuid?.ToString(),
                    UserGroup = value.UserGroupGuid?.ToString(),
                    Active = value.Active,
                };
            }
            catch (Exception exc)
            {
                // Outbound errors are wrapped the same way as inbound ones, except that the
                // message names the business type instead of the service type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUserGroupActionCatalogMap)}", exc);
            }
        }

        /// <summary>
        /// Both ActionCatalog and UserGroup must be valid Guid strings or null; a malformed one
        /// throws and is reported as a translation error, so the mapping is never half-built.
        /// </summary>
        protected override NhUserGroupActionCatalogMap ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.UserGroupActionCatalogMapType value)
        {
            try
            {
                return new NhUserGroupActionCatalogMap
                {
                    ActionCatalogGuid = value.ActionCatalog != null ? new Guid(value.ActionCatalog) : (Guid?)null,
                    UserGroupGuid = value.UserGroup != null ? new Guid(value.UserGroup) : (Guid?)null,
                    Active = value.Active,
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.UserGroupActionCatalogMapType)}", exc);
            }
        }
    }
}
