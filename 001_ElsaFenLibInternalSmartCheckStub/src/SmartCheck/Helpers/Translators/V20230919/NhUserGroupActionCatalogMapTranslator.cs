using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
  /// <summary>
  /// Default Entity translating class.
  /// ServiceType:  SmartCheckStub.SmartCheckV20230919.UserGroupActionCatalogMapType
  /// EntityType:   NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap
  /// Base Class:   EntityMapperTranslator
  /// </summary>
  public class NhUserGroupActionCatalogMapTranslator : EntityMapperTranslator<NhUserGroupActionCatalogMap, UserGroupActionCatalogMapType>
  {
    #region Protected Methods
    /// <summary>
    /// The configuration for converting a the business type into the service type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The service type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override UserGroupActionCatalogMapType BusinessToService(IEntityTranslatorService service, NhUserGroupActionCatalogMap value)
    {
      // This link record has no dates or users; it only joins a user group to an action catalog
      // with an active flag.
      try
      {
        // Both Guids are written in the default "D" format, which ServiceToBusiness parses back.
        var getData = new UserGroupActionCatalogMapType()
        {
            ActionCatalog = value.ActionCatalogGuid?.ToString(),
            UserGroup = value.UserGroupGuid?.ToString(),
            Active = value.Active
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the business type being sent.
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(NhUserGroupActionCatalogMap)), e);
      }
    }

    /// <summary>
    /// The configuration for converting a the service type into the business type.
    /// </summary>
    /// <param name="service">The reference to the service.</param>
    /// <param name="value">The value to convert.</param>
    /// <returns>The business type.</returns>
    /// <exception cref="CommunicationTranslatorException">Is thrown when the subclass implementation of this class throws.</exception>
    protected override NhUserGroupActionCatalogMap ServiceToBusiness(IEntityTranslatorService service, UserGroupActionCatalogMapType value)
    {
      // A null identifier stays null; a malformed string throws and is rewrapped below.
      try
      {
        // No check is made that the user group or the action catalog exists; the record is built
        // only from the two Guids.
        var getData = new NhUserGroupActionCatalogMap()
        {
            ActionCatalogGuid = value.ActionCatalog != null ? new Guid(value.ActionCatalog) : (Guid?)null,
            UserGroupGuid = value.UserGroup != null ? new Guid(value.UserGroup) : (Guid?)null,
            Active = value.Active
        };
        return getData;
      }
      catch (Exception e)
      {
        // The message names the service type that could not be read.
        throw new CommunicationTranslatorException(
          string.Format("Cannot translate {0}", typeof(UserGroupActionCatalogMapType)), e);
      }
    }
    #endregion
  }
}
