/*
 * Translates the link between a user group and an action catalog in both directions. The two
 * nullable GUID references are the only conversions, and the Active flag is copied unchanged. The
 * service parameter is never used, because nothing here is nested. Failures are wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhUserGroupActionCatalogMapTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhUserGroupActionCatalogMap, SmartCheckV20160713.UserGroupActionCatalogMapType>
    {
        protected override SmartCheckV20160713.UserGroupActionCatalogMapType BusinessToService(IEntityTranslatorService service, NhUserGroupActionCatalogMap value)
        {
            try
            {
                // The null-conditional operator makes a missing GUID a null string instead of
                // throwing. For example, a null ActionCatalogGuid gives ActionCatalog null while
                // UserGroup is still filled.
                var xmlTyper = new SmartCheckV20160713.UserGroupActionCatalogMapType()
                {
                    ActionCatalog = value.ActionCatalogGuid?.ToString(),
                    UserGroup = value.UserGroupGuid?.ToString(),
                    Active = value.Active
                };
                return xmlTyper;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUserGroupActionCatalogMap)), exception);
            }
        }

        protected override NhUserGroupActionCatalogMap ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20160713.UserGroupActionCatalogMapType value)
        {
            try
            {
                // Null strings come back as null GUIDs, so a null reference survives a round trip.
                // A non-null but malformed string throws inside new Guid and is wrapped.
                var xmlTyper = new NhUserGroupActionCatalogMap()
                {
                    ActionCatalogGuid = value.ActionCatalog != null ? new Guid(value.ActionCatalog) : (Guid?)null,
                    UserGroupGuid = value.UserGroup != null ? new Guid(value.UserGroup) : (Guid?)null,
                    Active = value.Active
                };
                return xmlTyper;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20160713.UserGroupActionCatalogMapType)), exception);
            }
        }
    }
}
