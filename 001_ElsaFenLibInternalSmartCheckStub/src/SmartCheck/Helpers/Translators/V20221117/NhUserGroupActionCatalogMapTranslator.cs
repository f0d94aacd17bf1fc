/*
 * Converts NhUserGroupActionCatalogMap to and from UserGroupActionCatalogMapType in both
 * directions. Both references are optional Guids carried as strings, and Active is copied
 * unchanged. Any exception in either direction is wrapped in a CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhUserGroupActionCatalogMapTranslator :
        EntityMapperTranslator<NhUserGroupActionCatalogMap, UserGroupActionCatalogMapType>
    {
        protected override UserGroupActionCatalogMapType BusinessToService(
            IEntityTranslatorService service,
            NhUserGroupActionCatalogMap value
            )
        {
            try
            {
                // The null-conditional calls turn an absent reference into a null string rather
                // than text, so it maps back to null. A present reference is written in the
                // hyphenated Guid form, whatever form it was parsed from.
                return new UserGroupActionCatalogMapType
                {
                    ActionCatalog = value.ActionCatalogGuid?.ToString(),
                    UserGroup = value.UserGroupGuid?.ToString(),
                    Active = value.Active,
                };
            }
            catch (System.Exception ex)
            {
                // The message names the business type, while ServiceToBusiness names the contract
                // type, so the message shows which direction failed.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhUserGroupActionCatalogMap)), ex
                );
            }
        }

        /// <summary>
        /// Both references must be valid Guid strings or null. A malformed one throws, which is
        /// reported as a translation error for this contract type.
        /// </summary>
        protected override NhUserGroupActionCatalogMap ServiceToBusiness(
            IEntityTranslatorService service,
            UserGroupActionCatalogMapType value
            )
        {
            try
            {
                // Because the null check comes before parsing, an absent reference never reaches
                // the Guid constructor and comes back as null.
                return new NhUserGroupActionCatalogMap
                {
                    ActionCatalogGuid = value.ActionCatalog != null ? new System.Guid(value.ActionCatalog) : (System.Guid?)null,
                    UserGroupGuid = value.UserGroup != null ? new System.Guid(value.UserGroup) : (System.Guid?)null,
                    Active = value.Active,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(UserGroupActionCatalogMapType)), ex
                );
            }
        }
    }
}
