/*
 * Translates the link between a user group and an action catalog, along with its Active flag. Both
 * ids are optional Guids in the business entity and strings in the service type. A failure while
 * building either side is rewrapped as a CommunicationTranslatorException naming the type being
 * translated.
 */
#pragma warning disable
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
	using System;
	using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
	using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
	using CommBEnt = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
	using NhBEnt = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

	public class NhUserGroupActionCatalogMapTranslator : EntityMapperTranslator<NhBEnt.NhUserGroupActionCatalogMap, CommBEnt.UserGroupActionCatalogMapType> {
		/// <summary>
		/// A missing id goes out as null and is left out.
		/// </summary>
		protected override CommBEnt.UserGroupActionCatalogMapType BusinessToService(IEntityTranslatorService service, NhBEnt.NhUserGroupActionCatalogMap value) {
			try {
				// Example: a map with UserGroupGuid set and ActionCatalogGuid null yields
				// UserGroup as the Guid text and ActionCatalog null, which ServiceToBusiness turns
				// back into the same pair.
				return new CommBEnt.UserGroupActionCatalogMapType {
					ActionCatalog = value.ActionCatalogGuid?.ToString(),
					UserGroup = value.UserGroupGuid?.ToString(),
					Active = value.Active,
				};
			}
			catch(Exception ex) {
				// The message names the type being translated from, while the inner exception
				// keeps the real cause.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBEnt.NhUserGroupActionCatalogMap)), ex);
			}
		}
		protected override NhBEnt.NhUserGroupActionCatalogMap ServiceToBusiness(IEntityTranslatorService service, CommBEnt.UserGroupActionCatalogMapType value) {
			// Guid.Parse rejects malformed strings; a null id, as BusinessToService sends for a
			// missing one, stays null.
			try {
				return new NhBEnt.NhUserGroupActionCatalogMap {
					ActionCatalogGuid = value.ActionCatalog != null ? (Guid?)(Guid.Parse(value.ActionCatalog)) : null,
					UserGroupGuid = value.UserGroup != null ? (Guid?)(Guid.Parse(value.UserGroup)) : null,
					Active = value.Active,
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommBEnt.UserGroupActionCatalogMapType)), ex);
			}
		}
	}
}
#pragma warning restore
