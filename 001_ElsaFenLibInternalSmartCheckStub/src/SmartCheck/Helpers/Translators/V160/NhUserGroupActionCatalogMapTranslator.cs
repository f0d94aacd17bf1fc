/*
 * Converts the link between a user group and an action catalog, between
 * NhUserGroupActionCatalogMap and UserGroupActionCatalogMapType. Both identifiers are nullable
 * Guids on the business side and strings on the service side. The Active flag is copied unchanged.
 * Exceptions are wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhUserGroupActionCatalogMapTranslator : EntityMapperTranslator<NhUserGroupActionCatalogMap, UserGroupActionCatalogMapType>
    {
        protected override UserGroupActionCatalogMapType BusinessToService(IEntityTranslatorService service, NhUserGroupActionCatalogMap value)
        {
            try
            {
                // ?.ToString() turns a missing identifier into a null string, which
                // ServiceToBusiness reads back as a null Guid, so an unset side of the link
                // survives a round trip.
                return new UserGroupActionCatalogMapType()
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

        /// <summary>
        /// A null identifier stays null; non-Guid text throws and is wrapped as a translation
        /// error.
        /// </summary>
        protected override NhUserGroupActionCatalogMap ServiceToBusiness(IEntityTranslatorService service, UserGroupActionCatalogMapType value)
        {
            try
            {
                // The (Guid?)null cast gives the conditional the type Guid?, so both branches
                // agree with the nullable property.
                return new NhUserGroupActionCatalogMap()
                {
                    ActionCatalogGuid = value.ActionCatalog != null ? new Guid(value.ActionCatalog) : (Guid?)null,
                    UserGroupGuid = value.UserGroup != null ? new Guid(value.UserGroup) : (Guid?)null,
                    Active = value.Active


                };
            }
            catch (Exception e)
            {
                // The catch covers the whole initializer, so a bad ActionCatalog or UserGroup
                // string surfaces only as this wrapper. The FormatException from the Guid
                // constructor is kept as its inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserGroupActionCatalogMapType)), e);
            }
        }
    }
}
