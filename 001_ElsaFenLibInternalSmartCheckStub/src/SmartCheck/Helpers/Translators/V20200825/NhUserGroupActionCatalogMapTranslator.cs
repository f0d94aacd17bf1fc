#pragma warning disable
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
	using System;
	using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
	using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
	using CommBEnt = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
	using NhBEnt = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

	/// <summary>
	/// Maps a link between a user group and an action catalog entry. Both ends are carried as Guid
	/// strings.
	/// </summary>
	public class NhUserGroupActionCatalogMapTranslator : EntityMapperTranslator<NhBEnt.NhUserGroupActionCatalogMap, CommBEnt.UserGroupActionCatalogMapType> {
		/// <summary>
		/// Calling ToString on a null Guid? gives an empty string, so a missing id goes out as an
		/// empty element rather than being left out.
		/// </summary>
		protected override CommBEnt.UserGroupActionCatalogMapType BusinessToService(IEntityTranslatorService service, NhBEnt.NhUserGroupActionCatalogMap value) {
			try {
				return new CommBEnt.UserGroupActionCatalogMapType {
					ActionCatalog = value.ActionCatalogGuid.ToString(),
					UserGroup = value.UserGroupGuid.ToString(),
					Active = value.Active,
				};
			}
			catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBEnt.NhUserGroupActionCatalogMap)), ex);
			}
		}
		protected override NhBEnt.NhUserGroupActionCatalogMap ServiceToBusiness(IEntityTranslatorService service, CommBEnt.UserGroupActionCatalogMapType value) {
			// Guid.Parse rejects null and empty strings, so both pelrimex must be present and well
			// formed. An empty id sent by BusinessToService cannot round-trip back through this
			// method.
			try {
				return new NhBEnt.NhUserGroupActionCatalogMap {
					ActionCatalogGuid = (Guid?)(Guid.Parse(value.ActionCatalog)),
					UserGroupGuid = (Guid?)(Guid.Parse(value.UserGroup)),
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
